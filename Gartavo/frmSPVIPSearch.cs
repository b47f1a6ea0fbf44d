/*
 * Collects search criteria for member records and turns them into one SQL select string on the
 * SP_VIP table, handed out through Tag. The constructor stores the caption parts and ID, then
 * builds the controls. InitForm sets the form code before base initialisation and defaults both
 * operator lists. On OK, btnOk_Click adds one clause per non-empty field, joined with "and", then
 * orders by member number and closes with DialogResult OK.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Gartavo
{
	/// <summary>
	/// frmSPVIPSearch 的摘要说明。
	/// </summary>
	public class frmSPVIPSearch : frmBaseDialog
	{
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TextBox txtVIPName;
		private System.Windows.Forms.TextBox txtVIPNo;
		private System.Windows.Forms.Label lblVIPName;
		private System.Windows.Forms.Label lblVIPNo;
		private System.Windows.Forms.Label lblVIPPhone;
		private System.Windows.Forms.TextBox txtVIPPhone;
		private System.Windows.Forms.TextBox txtVIPAddr;
		private System.Windows.Forms.Label lblVIPAddr;
		private System.Windows.Forms.TextBox txtVIPPoints;
		private System.Windows.Forms.Label lblVIPPoints;
		/// <summary>
		/// Both operator lists are drop-down lists holding "=", "&gt;" and "&lt;" in that order, so
		/// index 0 is "=".
		/// </summary>
		private System.Windows.Forms.ComboBox cbbVIPPoints;
        private System.Windows.Forms.ComboBox cbbVIPCash;
        private System.Windows.Forms.Label lblVIPCash;
        private System.Windows.Forms.TextBox txtVIPCash;

		#region InitForm() 初始化窗体

		protected override void InitForm()
		{
			// Assigned before base.InitForm so the base initialisation runs with this form's code
			// already set.
			base.formCode = "SPVIPSearch";

			base.InitForm();
			
			// 窗体标题 
			this.Text = this.Title + "["+this.CurrentOprt+"]";

            // Member number, points and cash are passed to the base helper; name, phone and
            // address are not.
            base.SetTextboxNumber(this.txtVIPPoints);
            base.SetTextboxNumber(this.txtVIPCash);
            base.SetTextboxNumber(this.txtVIPNo);
			// Selecting "=" up front means the operator is never empty when a value is entered.
			this.cbbVIPPoints.SelectedIndex = 0;
            this.cbbVIPCash.SelectedIndex = 0;
		}	

		#endregion InitForm

		#region frmSPVIPSearch() 默认构造函数
		/// <summary>
		/// Title, CurrentOprt and SysID are set before InitializeComponent; InitForm later builds
		/// the caption from Title and CurrentOprt.
		/// </summary>
		public frmSPVIPSearch(string title, string CurrentTool, string GUID)
		{
			this.Title = title;
			this.CurrentOprt = CurrentTool;
			this.SysID = GUID;
			// Windows 窗体设计器支持所必需的
			InitializeComponent();
		}
		#endregion

		#region btnOk_Click() 确定
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			string VIPNo = this.txtVIPNo.Text;
			string VIPName = this.txtVIPName.Text;
            string VIPPoints = this.txtVIPPoints.Text;
            string VipPhone = this.txtVIPPhone.Text;
            string VipCash = this.txtVIPCash.Text;
            string VipAddr = this.txtVIPAddr.Text;
			string PointsOp = this.cbbVIPPoints.Text;
            string CashOp = this.cbbVIPCash.Text;
			// Every row gets a SelectCheck column set to false, ahead of the table's own columns.
			string sql = "select cbool(\"false\") as SelectCheck,* from SP_VIP";
			// condition holds only the clause being built and is overwritten by each field block,
			// so it is used right after it is assigned.
			string condition = "";
			// VIPNO
			if (VIPNo != "")
			{
				// Only the digits typed are compared, so "00123" is matched as '123'. Non-digits
				// or a value beyond Int64 throw here, before any query is built.
				VIPNo = Convert.ToInt64(VIPNo).ToString();
				// The number is still quoted and compared as text, e.g. VIPNo = '123', so it must
				// match the stored text exactly.
				condition = "VIPNo = '"+VIPNo+"'";
				// The where/and choice relies on sql still ending with the table name when
				// no condition has been added yet, so any change to the base query's tail must
				// keep this test in step.
				if (sql.EndsWith("SP_VIP") == true)
					sql = sql+" where "+condition;
				else
					sql = sql+" and "+condition;				
			}
			// VIPNAME
			if (VIPName != "")
			{
                // Doubling each quote keeps a typed ' inside the string literal.
                VIPName = VIPName.Replace("'", "''");
				// The % on both sides matches the name anywhere in the stored text, so "Li" also
				// finds "Lin".
				condition = "VIPName like '%"+VIPName+"%'";
				if (sql.EndsWith("SP_VIP") == true)
					sql = sql+" where "+condition;
				else
					sql = sql+" and "+condition;				
			}
			// VIPPOINTS
			if (VIPPoints != "")
			{
                // The value is parsed in the current culture and written back with a '.' decimal
                // point. Non-numeric text throws here.
                VIPPoints = Convert.ToDecimal(VIPPoints).ToString(CultureInfo.InvariantCulture);
				// The operator comes from a drop-down list, so it is always =, > or <, and it is
				// joined without a space, as in "VIPPoints >100".
				condition = "VIPPoints "+PointsOp+VIPPoints;
				if (sql.EndsWith("SP_VIP") == true)
					sql = sql+" where "+condition;
				else
					sql = sql+" and "+condition;				
			}
            // VIPCASH
            if (VipCash != "")
            {
                // Same handling as points: in a culture that uses ',' for decimals, "12,5" is
                // written as "12.5".
                VipCash = Convert.ToDecimal(VipCash).ToString(CultureInfo.InvariantCulture);
                condition = "VIPCash " + CashOp + VipCash;
                if (sql.EndsWith("SP_VIP") == true)
                    sql = sql + " where " + condition;
                else
                    sql = sql + " and " + condition;
            }
            // VIPPHONE
            if (VipPhone != "")
            {
                VipPhone = VipPhone.Replace("'", "''");
                // Phone uses exact equality, unlike name and address, which match partial text.
                condition = "VIPPhone = '" + VipPhone + "'";
                if (sql.EndsWith("SP_VIP") == true)
                    sql = sql + " where " + condition;
                else
                    sql = sql + " and " + condition;
            }
            // VIPADDR
            if (VipAddr != "")
            {
                VipAddr = VipAddr.Replace("'", "''");
                // The box is multiline, so any typed line breaks become part of the pattern.
                condition = "VIPAddr like '%" + VipAddr + "%'";
                if (sql.EndsWith("SP_VIP") == true)
                    sql = sql + " where " + condition;
                else
                    sql = sql + " and " + condition;
            }
			// CDbl sorts member numbers numerically, so "9" comes before "10".
			sql = sql + " order by CDbl(VIPNo)";

			// 传出 Filter 和过滤信息
			this.Tag = sql;
        
			// 窗体返回值
			this.DialogResult = DialogResult.OK;
			// Tag carries the finished query out of the form, and DialogResult is set to OK before
			// Close.
			this.Close();
		}
		#endregion

		#region Dispose() 清理所有正在使用的资源
		/// <summary>
		/// Releases the designer component container only on an explicit dispose, then lets the
		/// base form clean up.
		/// </summary>
		protected override void Dispose( bool disposing ) 
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion Dispose

		#region InitializeComponent() 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// <summary>
		/// btnOk, btnCancel and ilTreeState are not created here; they are only placed or loaded.
		/// The Click hookup here is what connects btnOk to btnOk_Click. Each label's Tag holds its
		/// field name.
		/// </summary>
		private void InitializeComponent() 
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSPVIPSearch));
            this.txtVIPName = new System.Windows.Forms.TextBox();
            this.txtVIPNo = new System.Windows.Forms.TextBox();
            this.lblVIPName = new System.Windows.Forms.Label();
            this.lblVIPNo = new System.Windows.Forms.Label();
            this.lblVIPPhone = new System.Windows.Forms.Label();
            this.txtVIPPhone = new System.Windows.Forms.TextBox();
            this.txtVIPAddr = new System.Windows.Forms.TextBox();
            this.lblVIPAddr = new System.Windows.Forms.Label();
            this.txtVIPPoints = new System.Windows.Forms.TextBox();
            this.lblVIPPoints = new System.Windows.Forms.Label();
            this.cbbVIPPoints = new System.Windows.Forms.ComboBox();
            this.cbbVIPCash = new System.Windows.Forms.ComboBox();
            this.lblVIPCash = new System.Windows.Forms.Label();
            this.txtVIPCash = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // btnOk
            this.btnOk.Location = new System.Drawing.Point(248, 209);
            this.btnOk.Text = "";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // btnCancel
            this.btnCancel.Location = new System.Drawing.Point(328, 209);
            this.btnCancel.Text = "";
            // ilTreeState
            this.ilTreeState.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTreeState.ImageStream")));
            this.ilTreeState.Images.SetKeyName(0, "T1.bmp");
            this.ilTreeState.Images.SetKeyName(1, "T2.bmp");
            this.ilTreeState.Images.SetKeyName(2, "T3.bmp");
            // txtVIPName
            this.txtVIPName.Location = new System.Drawing.Point(90, 39);
            this.txtVIPName.Name = "txtVIPName";
            this.txtVIPName.Size = new System.Drawing.Size(156, 21);
            this.txtVIPName.TabIndex = 2;
            // txtVIPNo
            this.txtVIPNo.Location = new System.Drawing.Point(90, 12);
            this.txtVIPNo.MaxLength = 13;
            this.txtVIPNo.Name = "txtVIPNo";
            this.txtVIPNo.Size = new System.Drawing.Size(156, 21);
            this.txtVIPNo.TabIndex = 1;
            // lblVIPName
            this.lblVIPName.AutoSize = true;
            this.lblVIPName.Location = new System.Drawing.Point(13, 42);
            this.lblVIPName.Name = "lblVIPName";
            this.lblVIPName.Size = new System.Drawing.Size(41, 12);
            this.lblVIPName.TabIndex = 1013;
            this.lblVIPName.Tag = "VIPName";
            this.lblVIPName.Text = "label2";
            // lblVIPNo
            this.lblVIPNo.AutoSize = true;
            this.lblVIPNo.Location = new System.Drawing.Point(13, 15);
            this.lblVIPNo.Name = "lblVIPNo";
            this.lblVIPNo.Size = new System.Drawing.Size(41, 12);
            this.lblVIPNo.TabIndex = 1014;
            this.lblVIPNo.Tag = "VIPNo";
            this.lblVIPNo.Text = "label3";
            // lblVIPPhone
            this.lblVIPPhone.AutoSize = true;
            this.lblVIPPhone.Location = new System.Drawing.Point(15, 121);
            this.lblVIPPhone.Name = "lblVIPPhone";
            this.lblVIPPhone.Size = new System.Drawing.Size(41, 12);
            this.lblVIPPhone.TabIndex = 1017;
            this.lblVIPPhone.Tag = "VIPPhone";
            this.lblVIPPhone.Text = "label1";
            // txtVIPPhone
            this.txtVIPPhone.Location = new System.Drawing.Point(90, 118);
            this.txtVIPPhone.MaxLength = 50;
            this.txtVIPPhone.Name = "txtVIPPhone";
            this.txtVIPPhone.Size = new System.Drawing.Size(156, 21);
            this.txtVIPPhone.TabIndex = 5;
            // txtVIPAddr
            this.txtVIPAddr.Location = new System.Drawing.Point(90, 145);
            this.txtVIPAddr.MaxLength = 100;
            this.txtVIPAddr.Multiline = true;
            this.txtVIPAddr.Name = "txtVIPAddr";
            this.txtVIPAddr.Size = new System.Drawing.Size(312, 55);
            this.txtVIPAddr.TabIndex = 6;
            // lblVIPAddr
            this.lblVIPAddr.AutoSize = true;
            this.lblVIPAddr.Location = new System.Drawing.Point(15, 148);
            this.lblVIPAddr.Name = "lblVIPAddr";
            this.lblVIPAddr.Size = new System.Drawing.Size(41, 12);
            this.lblVIPAddr.TabIndex = 1019;
            this.lblVIPAddr.Tag = "VIPAddr";
            this.lblVIPAddr.Text = "label2";
            // txtVIPPoints
            this.txtVIPPoints.Location = new System.Drawing.Point(150, 66);
            this.txtVIPPoints.MaxLength = 16;
            this.txtVIPPoints.Name = "txtVIPPoints";
            this.txtVIPPoints.Size = new System.Drawing.Size(96, 21);
            this.txtVIPPoints.TabIndex = 4;
            // lblVIPPoints
            this.lblVIPPoints.AutoSize = true;
            this.lblVIPPoints.Location = new System.Drawing.Point(13, 69);
            this.lblVIPPoints.Name = "lblVIPPoints";
            this.lblVIPPoints.Size = new System.Drawing.Size(41, 12);
            this.lblVIPPoints.TabIndex = 1016;
            this.lblVIPPoints.Tag = "VIPPoints";
            this.lblVIPPoints.Text = "label5";
            // cbbVIPPoints
            this.cbbVIPPoints.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbVIPPoints.FormattingEnabled = true;
            this.cbbVIPPoints.Items.AddRange(new object[] {
            "=",
            ">",
            "<"});
            this.cbbVIPPoints.Location = new System.Drawing.Point(90, 66);
            this.cbbVIPPoints.Name = "cbbVIPPoints";
            this.cbbVIPPoints.Size = new System.Drawing.Size(54, 20);
            this.cbbVIPPoints.TabIndex = 1021;
            // cbbVIPCash
            this.cbbVIPCash.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbVIPCash.FormattingEnabled = true;
            this.cbbVIPCash.Items.AddRange(new object[] {
            "=",
            ">",
            "<"});
            this.cbbVIPCash.Location = new System.Drawing.Point(90, 92);
            this.cbbVIPCash.Name = "cbbVIPCash";
            this.cbbVIPCash.Size = new System.Drawing.Size(54, 20);
            this.cbbVIPCash.TabIndex = 1024;
            // lblVIPCash
            this.lblVIPCash.AutoSize = true;
            this.lblVIPCash.Location = new System.Drawing.Point(13, 95);
            this.lblVIPCash.Name = "lblVIPCash";
            this.lblVIPCash.Size = new System.Drawing.Size(41, 12);
            this.lblVIPCash.TabIndex = 1023;
            this.lblVIPCash.Tag = "VIPCash";
            this.lblVIPCash.Text = "label5";
            // txtVIPCash
            this.txtVIPCash.Location = new System.Drawing.Point(150, 92);
            this.txtVIPCash.MaxLength = 16;
            this.txtVIPCash.Name = "txtVIPCash";
            this.txtVIPCash.Size = new System.Drawing.Size(96, 21);
            this.txtVIPCash.TabIndex = 1022;
            // frmSPVIPSearch
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(412, 242);
            this.Controls.Add(this.cbbVIPCash);
            this.Controls.Add(this.lblVIPCash);
            this.Controls.Add(this.txtVIPCash);
            this.Controls.Add(this.cbbVIPPoints);
            this.Controls.Add(this.txtVIPAddr);
            this.Controls.Add(this.lblVIPAddr);
            this.Controls.Add(this.txtVIPPhone);
            this.Controls.Add(this.lblVIPPhone);
            this.Controls.Add(this.lblVIPPoints);
            this.Controls.Add(this.lblVIPNo);
            this.Controls.Add(this.lblVIPName);
            this.Controls.Add(this.txtVIPPoints);
            this.Controls.Add(this.txtVIPNo);
            this.Controls.Add(this.txtVIPName);
            this.Name = "frmSPVIPSearch";
            this.Text = "SPVIPSearch";
            this.Controls.SetChildIndex(this.txtVIPName, 0);
            this.Controls.SetChildIndex(this.txtVIPNo, 0);
            this.Controls.SetChildIndex(this.txtVIPPoints, 0);
            this.Controls.SetChildIndex(this.lblVIPName, 0);
            this.Controls.SetChildIndex(this.lblVIPNo, 0);
            this.Controls.SetChildIndex(this.lblVIPPoints, 0);
            this.Controls.SetChildIndex(this.lblVIPPhone, 0);
            this.Controls.SetChildIndex(this.txtVIPPhone, 0);
            this.Controls.SetChildIndex(this.lblVIPAddr, 0);
            this.Controls.SetChildIndex(this.txtVIPAddr, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.cbbVIPPoints, 0);
            this.Controls.SetChildIndex(this.txtVIPCash, 0);
            this.Controls.SetChildIndex(this.lblVIPCash, 0);
            this.Controls.SetChildIndex(this.cbbVIPCash, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion InitializeComponent
	}
}
