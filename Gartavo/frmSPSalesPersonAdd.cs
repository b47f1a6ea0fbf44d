/*
 * Dialog that adds or edits one sales person by ID and name. An empty key from the constructor
 * means adding; otherwise the record is loaded with lookup variant "7" and the ID box is locked.
 * On OK the ID must be a whole number from 1 to 100. An add first checks that the ID is unused,
 * and a successful save is logged, confirmed and closes the dialog with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

namespace Gartavo
{
    public class frmSPSalesPersonAdd : frmBaseDialog
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblSalesPersonID;
        private System.Windows.Forms.Label lblSalesPersonName;
        private System.Windows.Forms.TextBox txtSalesPersonID;
        private System.Windows.Forms.TextBox txtSalesPersonName;
        private System.Windows.Forms.Label label1;

        protected override void InitForm()
        {
 			formCode = "SPSalesPersonAdd";
			
			base.InitForm();
			// The caption is the caller's title followed by the operation in brackets.
			this.Text = Title + "[" + CurrentOprt + "]";
			base.SetTextboxNumber(txtSalesPersonID);
			lblSalesPersonID.ForeColor = Color.Red;
			LoadData();
			txtSalesPersonName.Leave += new System.EventHandler(base.txtName_Leave);
        }

		public frmSPSalesPersonAdd(string title,string CurrentTool,string GUID)
		{
			Title = title;
			CurrentOprt = CurrentTool;
			// An empty GUID selects add mode in both LoadData and btnOk_Click.
			SysID = GUID;
			InitializeComponent();
		}
		
		private void LoadData()
		{
            DataTableReader tbl = null;
			try
			 {
                 if (!SystemInfo.db.IsOpen)
                 {
                    SystemInfo.db.Open(SystemInfo.ConnStr);
                 }
 				if (SysID != "")
				{
					txtSalesPersonID.Enabled = false;
                    // This is the same lookup btnOk_Click uses for its duplicate check, keyed by
                    // the record's ID.
                    tbl = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.SPSalesPerson, "7", SysID));
					if (tbl.Read())
					{
						txtSalesPersonID.Text	= tbl["SalesPersonID"].ToString();
						txtSalesPersonName.Text	= tbl["SalesPersonName"].ToString();
					}
				}
			}
			catch (Exception e)
			{
				Pub.ShowErrorMsg(e);
			}
			finally
			{
				if (tbl != null) tbl.Close();
				tbl = null;
			}
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			string salesPersonID = txtSalesPersonID.Text;
			string salesPersonName = txtSalesPersonName.Text;
			
			int i;
			// The ID must be an integer from 1 to 100 inclusive: "100" passes, while "0", "101"
			// and "1.5" fail. MaxLength 3 on the box holds input to three characters.
			if ((salesPersonID == "") || !int.TryParse(salesPersonID,out i) || (i > 100) || (i <= 0))
			{
				txtSalesPersonID.Focus();
				this.ShowErrorEnterCorrect(lblSalesPersonID.Text);
				return;
			}
			
            DataTableReader tbl = null;
			
			string sql = "";
			bool success = true;
			
			try
			{
				if (!SystemInfo.db.IsOpen)
                {
                   SystemInfo.db.Open(SystemInfo.ConnStr);
                }

				if (SysID == "")
				{
					sql = Pub.GetSQL(DBCode.SPSalesPerson, "7", salesPersonID);
                    tbl = SystemInfo.db.GetDataReader(sql);
                    // A row found means the ID is taken, so the save stops after the message.
                    if (tbl.Read())
					{
						txtSalesPersonID.Focus();
						this.ShowErrorCannotRepeated(lblSalesPersonID.Text);
						success = false;
					}
					tbl.Close();
					if (success)
					{
						sql = Pub.GetSQL(DBCode.SPSalesPerson, "8", salesPersonID, salesPersonName);
					}
				}
				else
				{
					// Edits pass the name and then the ID; the ID cannot change because its box is
					// locked.
					sql = Pub.GetSQL(DBCode.SPSalesPerson, "9", salesPersonName, salesPersonID);
				}
				
				
				if (success) SystemInfo.db.ExecSQL(sql);
			}
			catch (Exception ex)
			{
				success = false;
				Pub.ShowErrorMsg(ex, sql);
			}
			finally
			{
				// Closes the reader if an exception left it open.
				if (tbl != null)  tbl.Close();
				tbl = null;
			}
			
			if (success)
			{
				SystemInfo.db.WriteSYLog(this.Text, CurrentOprt, sql);
				Pub.MessageBoxShow(Pub.GetResText(formCode, "MsgSaveSucceed",""), MessageBoxIcon.Information);
				this.DialogResult = DialogResult.OK;
				this.Close();
			}			
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSPSalesPersonAdd));
            this.lblSalesPersonID = new System.Windows.Forms.Label();
            this.lblSalesPersonName = new System.Windows.Forms.Label();
            this.txtSalesPersonID = new System.Windows.Forms.TextBox();
            this.txtSalesPersonName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(67, 125);
            this.btnOk.Text = "";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(147, 125);
            this.btnCancel.Text = "";
            // 
            // ilTreeState
            // 
            this.ilTreeState.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTreeState.ImageStream")));
            this.ilTreeState.Images.SetKeyName(0, "T1.bmp");
            this.ilTreeState.Images.SetKeyName(1, "T2.bmp");
            this.ilTreeState.Images.SetKeyName(2, "T3.bmp");
            // 
            // lblSalesPersonID
            // 
            this.lblSalesPersonID.AutoSize = true;
            this.lblSalesPersonID.Location = new System.Drawing.Point(13, 13);
            this.lblSalesPersonID.Name = "lblSalesPersonID";
            this.lblSalesPersonID.Size = new System.Drawing.Size(41, 12);
            this.lblSalesPersonID.TabIndex = 1002;
            this.lblSalesPersonID.Tag = "SalesPersonID";
            this.lblSalesPersonID.Text = "label1";
            // 
            // lblSalesPersonName
            // 
            this.lblSalesPersonName.AutoSize = true;
            this.lblSalesPersonName.Location = new System.Drawing.Point(13, 59);
            this.lblSalesPersonName.Name = "lblSalesPersonName";
            this.lblSalesPersonName.Size = new System.Drawing.Size(41, 12);
            this.lblSalesPersonName.TabIndex = 1003;
            this.lblSalesPersonName.Tag = "SalesPersonName";
            this.lblSalesPersonName.Text = "label2";
            // 
            // txtSalesPersonID
            // 
            this.txtSalesPersonID.Location = new System.Drawing.Point(103, 10);
            this.txtSalesPersonID.MaxLength = 3;
            this.txtSalesPersonID.Name = "txtSalesPersonID";
            this.txtSalesPersonID.Size = new System.Drawing.Size(119, 21);
            this.txtSalesPersonID.TabIndex = 1;
            // 
            // txtSalesPersonName
            // 
            this.txtSalesPersonName.Location = new System.Drawing.Point(103, 56);
            this.txtSalesPersonName.Name = "txtSalesPersonName";
            this.txtSalesPersonName.Size = new System.Drawing.Size(119, 21);
            this.txtSalesPersonName.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 95);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 1006;
            this.label1.Tag = "Note";
            this.label1.Text = "label1";
            // 
            // frmSPSalesPersonAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(231, 158);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtSalesPersonName);
            this.Controls.Add(this.txtSalesPersonID);
            this.Controls.Add(this.lblSalesPersonName);
            this.Controls.Add(this.lblSalesPersonID);
            this.Name = "frmSPSalesPersonAdd";
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblSalesPersonID, 0);
            this.Controls.SetChildIndex(this.lblSalesPersonName, 0);
            this.Controls.SetChildIndex(this.txtSalesPersonID, 0);
            this.Controls.SetChildIndex(this.txtSalesPersonName, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
