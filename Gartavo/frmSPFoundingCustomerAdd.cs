/*
 * Dialog that adds or edits one founding customer for frmSPFoundingCustomer. An empty key passed
 * to the constructor means adding; otherwise LoadData fills both boxes from the record and
 * disables the ID box. On OK the ID is checked, then an add tests the record count and the ID for
 * a duplicate before its statement runs, while an edit runs the name-then-ID statement at once.
 * Success is logged, confirmed and ends the dialog with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

namespace Gartavo
{
    public class frmSPFoundingCustomerAdd : frmBaseDialog
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblFoundingCustomerID;
        private System.Windows.Forms.Label lblFoundingCustomerName;
        private System.Windows.Forms.TextBox txtFoundingCustomerID;
        private System.Windows.Forms.TextBox txtFoundingCustomerName;

        protected override void InitForm()
        {
 			formCode = "SPFoundingCustomerAdd";
			
			base.InitForm();
			// The caption is the caller's title with the operation in brackets, e.g. title "T" and
			// operation "Add" give "T[Add]".
			this.Text = Title + "[" + CurrentOprt + "]";
			base.SetTextboxNumber(txtFoundingCustomerID);
			lblFoundingCustomerID.ForeColor = Color.Red;
			LoadData();
			txtFoundingCustomerName.Leave += new System.EventHandler(base.txtName_Leave);
        }
        
		public frmSPFoundingCustomerAdd(string title,string CurrentTool,string GUID)
		{
			Title = title;
			CurrentOprt = CurrentTool;
			// SysID holds the record key; LoadData and btnOk_Click both branch on whether it is
			// empty.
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
 				// Edit mode only: the ID box is locked so the saved key stays the one that was
 				// loaded.
 				if (SysID != "")
				{
					txtFoundingCustomerID.Enabled = false;
                    tbl = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.SPFoundingCustomer, "2", SysID));
					if (tbl.Read())
					{
						txtFoundingCustomerID.Text		= tbl["FoundingCustomerID"].ToString();
						txtFoundingCustomerName.Text	= tbl["FoundingCustomerName"].ToString();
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
			string id = txtFoundingCustomerID.Text;
			string name = txtFoundingCustomerName.Text;
			
			double idValue;
			// This check rejects only empty, non-numeric or zero input;
			// txtFoundingCustomerID_Leave applies the whole, non-negative rule.
			if ((id == "") || !double.TryParse(id,out idValue) || (idValue == 0))
			{
				txtFoundingCustomerID.Focus();
				this.ShowErrorEnterCorrect(lblFoundingCustomerID.Text);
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
					sql = Pub.GetSQL(DBCode.SPFoundingCustomer, "11");
                    tbl = SystemInfo.db.GetDataReader(sql);
                    // New records are refused once the count query reports 200 or more; the early
                    // return still closes the reader in finally.
                    if (tbl.Read() && ((int)tbl["mycount"] >= 200))
					{
						txtFoundingCustomerID.Focus();
						Pub.MessageBoxShow(Pub.GetResText(formCode, "Msg001", ""));
						return;
					}
					tbl.Close();

					sql = Pub.GetSQL(DBCode.SPFoundingCustomer, "2", id);
                    tbl = SystemInfo.db.GetDataReader(sql);
                    // A row already stored under this ID blocks the add, and no statement runs.
                    if (tbl.Read())
					{
						txtFoundingCustomerID.Focus();
						this.ShowErrorCannotRepeated(lblFoundingCustomerID.Text);
						success = false;
					}
					tbl.Close();
					if (success)
					{
						sql = Pub.GetSQL(DBCode.SPFoundingCustomer, "3", id, name);
					}
				}
				else
				{
					// No duplicate check is needed here because the ID box is disabled in edit
					// mode.
					sql = Pub.GetSQL(DBCode.SPFoundingCustomer, "4", name, id);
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
				if (tbl != null)  tbl.Close();
				tbl = null;
			}
			if (success)
			{
				SystemInfo.db.WriteSYLog(this.Text, CurrentOprt, sql);
				Pub.MessageBoxShow(Pub.GetResText(formCode, "MsgSaveSucceed",""), MessageBoxIcon.Information);
				// Returning OK is what makes the list form refresh.
				this.DialogResult = DialogResult.OK;
				this.Close();
			}			
		}
		
		private void txtFoundingCustomerID_Leave(object sender, EventArgs e)
		{
			TextBox textBox = (TextBox)sender;
			long Value;
			// Requires a whole number of zero or more; on failure focus goes back to the box, and
			// the error names the label found by replacing the "txt" prefix with "lbl".
			if ((textBox.Text == "") || 
			    !long.TryParse(textBox.Text, out Value) || 
			    (Value < 0))
			{
				textBox.Focus();
				this.ShowErrorEnterCorrect(this.GetControlInstance(this, "lbl" + textBox.Name.Substring(3)).Text);
				return;
			}
			// Rewrites the text in plain numeric form, e.g. "007" parses to 7 and is shown as "7".
			textBox.Text = Convert.ToDouble(Value).ToString();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSPFoundingCustomerAdd));
            this.lblFoundingCustomerID = new System.Windows.Forms.Label();
            this.lblFoundingCustomerName = new System.Windows.Forms.Label();
            this.txtFoundingCustomerID = new System.Windows.Forms.TextBox();
            this.txtFoundingCustomerName = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(67, 85);
            this.btnOk.Text = "";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(147, 85);
            this.btnCancel.Text = "";
            // 
            // ilTreeState
            // 
            this.ilTreeState.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTreeState.ImageStream")));
            this.ilTreeState.Images.SetKeyName(0, "T1.bmp");
            this.ilTreeState.Images.SetKeyName(1, "T2.bmp");
            this.ilTreeState.Images.SetKeyName(2, "T3.bmp");
            // 
            // lblFoundingCustomerID
            // 
            this.lblFoundingCustomerID.AutoSize = true;
            this.lblFoundingCustomerID.Location = new System.Drawing.Point(13, 13);
            this.lblFoundingCustomerID.Name = "lblFoundingCustomerID";
            this.lblFoundingCustomerID.Size = new System.Drawing.Size(41, 12);
            this.lblFoundingCustomerID.TabIndex = 1002;
            this.lblFoundingCustomerID.Tag = "FoundingCustomerID";
            this.lblFoundingCustomerID.Text = "label1";
            // 
            // lblFoundingCustomerName
            // 
            this.lblFoundingCustomerName.AutoSize = true;
            this.lblFoundingCustomerName.Location = new System.Drawing.Point(13, 49);
            this.lblFoundingCustomerName.Name = "lblFoundingCustomerName";
            this.lblFoundingCustomerName.Size = new System.Drawing.Size(41, 12);
            this.lblFoundingCustomerName.TabIndex = 1003;
            this.lblFoundingCustomerName.Tag = "FoundingCustomerName";
            this.lblFoundingCustomerName.Text = "label2";
            // 
            // txtFoundingCustomerID
            // 
            this.txtFoundingCustomerID.Location = new System.Drawing.Point(103, 10);
            this.txtFoundingCustomerID.MaxLength = 13;
            this.txtFoundingCustomerID.Name = "txtFoundingCustomerID";
            this.txtFoundingCustomerID.Size = new System.Drawing.Size(119, 21);
            this.txtFoundingCustomerID.TabIndex = 1;
            this.txtFoundingCustomerID.Leave += new System.EventHandler(this.txtFoundingCustomerID_Leave);
            // 
            // txtFoundingCustomerName
            // 
            this.txtFoundingCustomerName.Location = new System.Drawing.Point(103, 46);
            this.txtFoundingCustomerName.Name = "txtFoundingCustomerName";
            this.txtFoundingCustomerName.Size = new System.Drawing.Size(119, 21);
            this.txtFoundingCustomerName.TabIndex = 2;
            // 
            // frmSPFoundingCustomerAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(231, 118);
            this.Controls.Add(this.txtFoundingCustomerName);
            this.Controls.Add(this.txtFoundingCustomerID);
            this.Controls.Add(this.lblFoundingCustomerName);
            this.Controls.Add(this.lblFoundingCustomerID);
            this.Name = "frmSPFoundingCustomerAdd";
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblFoundingCustomerID, 0);
            this.Controls.SetChildIndex(this.lblFoundingCustomerName, 0);
            this.Controls.SetChildIndex(this.txtFoundingCustomerID, 0);
            this.Controls.SetChildIndex(this.txtFoundingCustomerName, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
