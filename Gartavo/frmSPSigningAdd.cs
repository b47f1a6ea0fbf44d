/*
 * Shows a small dialog that adds or edits one SPSigning row made of a numeric ID and a name. The
 * constructor stores the title, the operation label and SysID, where an empty SysID means add
 * mode. InitForm then loads the existing row in edit mode and locks the ID box. On OK, a new ID is
 * checked for duplicates with query variant "2" before insert variant "3" runs, while an edit runs
 * variant "4". A successful save is logged, confirmed to the user, and closes the dialog with
 * DialogResult.OK.
 */
using System;
using System.Windows.Forms;

using System.Data;

namespace Gartavo
{
    public class frmSPSigningAdd : frmBaseDialog
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label lblSigningID;
        private System.Windows.Forms.Label lblSigningName;
        private System.Windows.Forms.TextBox txtSigningID;
        private System.Windows.Forms.TextBox txtSigningName;

        protected override void InitForm()
        {
            // formCode also keys the success message text that btnOk_Click looks up.
            this.formCode = "SPSigningAdd";
            base.InitForm();
            this.Text = this.Title + "[" + this.CurrentOprt + "]";
            this.SetTextboxNumber(this.txtSigningID);
            this.lblSigningID.ForeColor = System.Drawing.Color.Red;
            LoadData();
            this.txtSigningName.Leave += new EventHandler(this.txtName_Leave);
        }

        /// <summary>
        /// The fields are assigned before InitializeComponent, so they are already set when
        /// InitForm later reads them.
        /// </summary>
        public frmSPSigningAdd(string title, string CurrentTool, string GUID)
        {
            Title = title; CurrentOprt = CurrentTool; SysID = GUID; InitializeComponent();
        }

        /// <summary>
        /// The shared connection is opened only if it is closed. Only the first row returned is
        /// used. Errors are shown rather than thrown, and the finally block always closes the
        /// reader.
        /// </summary>
        private void LoadData()
        {
            DataTableReader dr = null;
            try
            {
                if (!SystemInfo.db.IsOpen)
                {
                    SystemInfo.db.Open(SystemInfo.ConnStr);
                }
                if (SysID != "")
                {
                    txtSigningID.Enabled = false;
                    dr = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.SPSigning, new string[] { "2", SysID }));
                    if (dr.Read())
                    {
                        txtSigningID.Text = dr["SigningID"].ToString();
                        txtSigningName.Text = dr["SigningName"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                Pub.ShowErrorMsg(ex);
            }
			finally
			{
				if (dr != null)
				{
					dr.Close();
				}
				dr = null;
			}
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string SigningID, SigningName;
            SigningID = this.txtSigningID.Text;
            SigningName = this.txtSigningName.Text;
            double i;
            // Here "0" and "abc" are rejected, but "12.5" passes, even though the Leave handler
            // only accepts integers.
            if (SigningID == "" || !double.TryParse(SigningID, out i) || i == 0)
            {
                this.txtSigningID.Focus();
                ShowErrorEnterCorrect(this.lblSigningID.Text);
                return;
            }
            DataTableReader dr = null;
            bool SQLSucceed = true;
            string SqlExecute = "";              
            try
            {
                if (!SystemInfo.db.IsOpen)
                {
                    SystemInfo.db.Open(SystemInfo.ConnStr);
                }
                // In add mode, a row returned for the entered ID means the ID is taken. SQLSucceed
                // then stays false, so nothing is inserted and the dialog stays open.
                if (SysID == "")
                {
                    //检查办理方式代码是否重复
                    dr = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.SPSigning, new string[] { "2", SigningID }));
                    if (dr.Read())
                    {
                        this.txtSigningID.Focus();
                        ShowErrorCannotRepeated(this.lblSigningID.Text);
                        SQLSucceed = false;
                    }
                    dr.Close();
                    //检查通过，执行插入操作
                    if (SQLSucceed)
                    {
                        SqlExecute = Pub.GetSQL(DBCode.SPSigning, new string[] { "3", SigningID, SigningName });
                    }
                }
                else
                {
                    SqlExecute = Pub.GetSQL(DBCode.SPSigning, new string[] { "4", SigningName, SigningID });
                }                
                // SqlExecute is still empty after a duplicate, and this guard stops it from
                // running.
                if(SQLSucceed)
                { 
                    SystemInfo.db.ExecSQL(SqlExecute);
                }
            }
            catch (Exception ex)
            {
                // On failure the dialog stays open, and the attempted SQL goes to the error
                // display.
                SQLSucceed = false;
                Pub.ShowErrorMsg(ex, SqlExecute);
            }
			finally
			{
				if (dr != null)
				{
					dr.Close();
				}
				dr = null;
			};
            // Logging, the success message and closing happen only when no check or statement
            // failed.
            if (SQLSucceed)
            {
                //写日志
                SystemInfo.db.WriteSYLog(this.Text, this.CurrentOprt, SqlExecute);
                //显示成功信息
                Pub.MessageBoxShow(Pub.GetResText(formCode, "MsgSaveSucceed", ""), MessageBoxIcon.Information);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void txtSigningID_Leave(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            int IntNum;
            // Empty, non-integer or negative text refocuses the box. The label is found by
            // swapping the "txt" prefix for "lbl", so txtSigningID maps to lblSigningID. A
            // 13-digit entry fails int.TryParse and is rejected.
            if (txt.Text == "" || !int.TryParse(txt.Text, out IntNum) || IntNum < 0)
            {
                txt.Focus();
                ShowErrorEnterCorrect(((System.Windows.Forms.Label)GetControlInstance(this, "lbl" + txt.Name.Substring(3))).Text);
                return;
            }
            // This rewrites the text in canonical form, so "007" becomes "7".
            txt.Text = Convert.ToDouble(IntNum).ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// btnOk, btnCancel and ilTreeState come from frmBaseDialog. The ID box's Leave handler is
        /// wired here, while InitForm wires the name box.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSPSigningAdd));
            this.lblSigningID = new System.Windows.Forms.Label();
            this.lblSigningName = new System.Windows.Forms.Label();
            this.txtSigningID = new System.Windows.Forms.TextBox();
            this.txtSigningName = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(67, 83);
            this.btnOk.Text = "";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(147, 83);
            this.btnCancel.Text = "";
            // 
            // ilTreeState
            // 
            this.ilTreeState.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTreeState.ImageStream")));
            this.ilTreeState.Images.SetKeyName(0, "T1.bmp");
            this.ilTreeState.Images.SetKeyName(1, "T2.bmp");
            this.ilTreeState.Images.SetKeyName(2, "T3.bmp");
            // 
            // lblSigningID
            // 
            this.lblSigningID.AutoSize = true;
            this.lblSigningID.Location = new System.Drawing.Point(13, 13);
            this.lblSigningID.Name = "lblSigningID";
            this.lblSigningID.Size = new System.Drawing.Size(41, 12);
            this.lblSigningID.TabIndex = 1002;
            this.lblSigningID.Tag = "SigningID";
            this.lblSigningID.Text = "label1";
            // 
            // lblSigningName
            // 
            this.lblSigningName.AutoSize = true;
            this.lblSigningName.Location = new System.Drawing.Point(13, 49);
            this.lblSigningName.Name = "lblSigningName";
            this.lblSigningName.Size = new System.Drawing.Size(41, 12);
            this.lblSigningName.TabIndex = 1003;
            this.lblSigningName.Tag = "SigningName";
            this.lblSigningName.Text = "label2";
            // 
            // txtSigningID
            // 
            this.txtSigningID.Location = new System.Drawing.Point(103, 10);
            this.txtSigningID.MaxLength = 13;
            this.txtSigningID.Name = "txtSigningID";
            this.txtSigningID.Size = new System.Drawing.Size(119, 21);
            this.txtSigningID.TabIndex = 1;
            this.txtSigningID.Leave += new System.EventHandler(this.txtSigningID_Leave);
            // 
            // txtSigningName
            // 
            this.txtSigningName.Location = new System.Drawing.Point(103, 46);
            this.txtSigningName.Name = "txtSigningName";
            this.txtSigningName.Size = new System.Drawing.Size(119, 21);
            this.txtSigningName.TabIndex = 2;
            // 
            // frmSPSigningAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(231, 116);
            this.Controls.Add(this.txtSigningName);
            this.Controls.Add(this.txtSigningID);
            this.Controls.Add(this.lblSigningName);
            this.Controls.Add(this.lblSigningID);
            this.Name = "frmSPSigningAdd";
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblSigningID, 0);
            this.Controls.SetChildIndex(this.lblSigningName, 0);
            this.Controls.SetChildIndex(this.txtSigningID, 0);
            this.Controls.SetChildIndex(this.txtSigningName, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
