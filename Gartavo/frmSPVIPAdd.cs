/*
 * A dialog that adds a VIP record, or edits one when it is opened with a non-empty SysID. InitForm
 * sets up the form and calls LoadData, which fills the fields from the stored record in edit mode.
 * Leave handlers check the number, discount and cash fields and set the shared err flag.
 * btnOk_Click checks the fields again, runs extra checks for a new record, builds the SQL text,
 * runs it, logs it and closes the dialog with DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Gartavo
{
	public class frmSPVIPAdd : Gartavo.frmBaseDialog
	{
		/// <summary>
		/// Each checking Leave handler first clears this flag, so it reflects only the field that
		/// was left most recently; btnOk_Click does nothing while it is true.
		/// </summary>
		private bool err;
		private System.ComponentModel.IContainer components=null;
		private System.Windows.Forms.TextBox txtVIPName;
		private System.Windows.Forms.TextBox txtVIPNo;
		private System.Windows.Forms.TextBox txtVIPDiscount;
		private System.Windows.Forms.TextBox txtVIPPoints;
		private System.Windows.Forms.Label lblVIPName;
		private System.Windows.Forms.Label lblVIPNo;
		private System.Windows.Forms.Label lblVIPDiscount;
		private System.Windows.Forms.Label lblVIPPoints;
		private System.Windows.Forms.Label lblVIPPhone;
		private System.Windows.Forms.TextBox txtVIPPhone;
		private System.Windows.Forms.TextBox txtVIPAddr;
		private System.Windows.Forms.Label lblVIPAddr;
		private System.Windows.Forms.Label lblVIPDiscountNote;
		private System.Windows.Forms.Label lblVIPCash;
		private System.Windows.Forms.TextBox txtVIPCash;

		/// <summary>
		/// formCode is assigned before base.InitForm runs, and LoadData runs after the number boxes
		/// are set up.
		/// </summary>
		protected override void InitForm()
		{
			formCode = "SPVIPAdd";
			base.InitForm();
			this.Text = Title+"["+CurrentOprt+"]";
			SetTextboxNumber(txtVIPPoints);
			SetTextboxNumber(txtVIPNo);
			LoadData();
			this.txtVIPName.Leave += new System.EventHandler(this.txtName_Leave);
		}

		/// <summary>
		/// An empty GUID puts the dialog in add mode; any other value is the key of the record to
		/// edit.
		/// </summary>
		public frmSPVIPAdd(string title, string CurrentTool, string GUID)
		{
			Title = title;
			CurrentOprt = CurrentTool;
			SysID = GUID;
			InitializeComponent();
		}

		/// <summary>
		/// The fields start at "0"; if no row matches SysID, those defaults stay. On error the
		/// message is shown, and finally always closes the reader.
		/// </summary>
		private void LoadData()
		{
			txtVIPDiscount.Text = "0";
			txtVIPPoints.Text = "0";
			txtVIPCash.Text = "0";
			System.Data.DataTableReader dr = null;				
			try
			{
				if (!SystemInfo.db.IsOpen)	
				{
					SystemInfo.db.Open(SystemInfo.ConnStr);
				}
				if (this.SysID != "")
				{
					// The number box is locked in edit mode, because btnOk_Click sends it as the
					// key of the record to change.
					txtVIPNo.Enabled = false;
					dr = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.SP,"3",this.SysID));
					if (dr.Read())
					{
						txtVIPNo.Text=dr["VIPNo"].ToString();
						txtVIPName.Text=dr["VIPName"].ToString();							
						txtVIPDiscount.Text=dr["VIPDiscount"].ToString();
						txtVIPPoints.Text=dr["VIPPoints"].ToString();
						txtVIPCash.Text=dr["VIPCash"].ToString();
						txtVIPPhone.Text=dr["VIPPhone"].ToString();
						txtVIPAddr.Text=dr["VIPAddr"].ToString();
					}
				}
			}
			catch(Exception SQLexc)
			{
				Pub.ShowErrorMsg(SQLexc);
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

		/// <summary>
		/// The value is rejected if it is empty, cannot be parsed or is negative. A valid value is
		/// rewritten using RepInfo.DecimalFt.
		/// </summary>
		private void txtVIPDiscount_Leave(object sender, System.EventArgs e)
		{
			this.err=false;
			double decValue;
			if(txtVIPDiscount.Text=="" || !double.TryParse(txtVIPDiscount.Text, out decValue) || decValue < 0)
			{
				this.err=true;
				this.txtVIPDiscount.Focus();
				ShowErrorEnterCorrect(lblVIPDiscount.Text);
				return;
			}
			txtVIPDiscount.Text = decValue.ToString(RepInfo.DecimalFt);
		}

		/// <summary>
		/// Unlike the discount field, a negative cash value is accepted.
		/// </summary>
		private void txtVIPCash_Leave(object sender, System.EventArgs e)
		{
			this.err=false;
			double decValue;
			if(txtVIPCash.Text=="" || !double.TryParse(txtVIPCash.Text, out decValue))
			{
				this.err=true;
				this.txtVIPCash.Focus();
				ShowErrorEnterCorrect(lblVIPCash.Text);
				return;
			}
			txtVIPCash.Text = decValue.ToString(RepInfo.DecimalFt);
		}

		/// <summary>
		/// The fields are checked again because a field may never have been focused and left.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			if(this.err)
			{
				return;
			}
			string vVIPNo = txtVIPNo.Text;
			string vVIPName = txtVIPName.Text;
			string vVIPDiscount= txtVIPDiscount.Text;
			string vVipPoints= txtVIPPoints.Text;
			string vVIPCash = txtVIPCash.Text;
			string vVIPPhone = txtVIPPhone.Text;
			string vVIPAddr = txtVIPAddr.Text;
			string vVIPAttr = "000000";
			double decValue;
			// Here the number only has to parse and not be 0, so a negative number passes this
			// check.
			if (vVIPNo == "" || !double.TryParse(vVIPNo, out decValue) || decValue == 0)
			{
				txtVIPNo.Focus();
				ShowErrorEnterCorrect(lblVIPNo.Text);
				return;
			}
			if (vVIPDiscount == "" || !double.TryParse(vVIPDiscount, out decValue) || decValue < 0)
			{
				txtVIPDiscount.Focus();
				ShowErrorEnterCorrect(lblVIPDiscount.Text);
				return;
			}			
			if (vVIPCash=="" || !double.TryParse(vVIPCash, out decValue))
			{
				txtVIPCash.Focus();
				ShowErrorEnterCorrect(lblVIPCash.Text);
				return;
			}
			System.Data.DataTableReader dr = null;
			bool isSave=true;
			string SQLText="";
			try
			{
				if (!SystemInfo.db.IsOpen)	
				{
					SystemInfo.db.Open(SystemInfo.ConnStr);
				}
				if (this.SysID =="") 
				{
					dr=SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.SP,"6"));
					// A new record is refused once the count reaches 1000. This return is inside
					// try, so finally still closes the reader.
					if(dr.Read() && (int)dr["mycount"]>=1000)
					{
						txtVIPNo.Focus();
						Pub.MessageBoxShow(Pub.GetResText(formCode,"Msg001",""));
						return;
					}
					dr.Close();	
					// The same query code that LoadData uses with SysID is used here with the
					// typed number, to find a duplicate.
					dr=SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.SP,"3",vVIPNo));
					if (dr.Read())
					{
						txtVIPNo.Focus();
						ShowErrorCannotRepeated(lblVIPNo.Text);
						isSave=false;
					}
					dr.Close();
					if (isSave)
					{
						int serial =1;
						dr=SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.SP,"7"));
						// An empty maximum (DBNull gives "") means the serial stays 1. Otherwise
						// it is the maximum plus 1, so 41 gives 42.
						if(dr.Read() && dr["myMax"].ToString()!="")
						{
							serial =(int)dr["myMax"]+1;
						}
						SQLText = Pub.GetSQL(DBCode.SP,"4", vVIPNo, vVIPName, vVIPDiscount, vVipPoints, vVIPCash,serial.ToString(),vVIPPhone, vVIPAddr, vVIPAttr);
					}
				}
				else 
				{
					SQLText = Pub.GetSQL(DBCode.SP,"5", vVIPName, vVIPDiscount, vVipPoints, vVIPCash, vVIPPhone, vVIPAddr, vVIPNo, vVIPAttr);
				}
				if(isSave)
				{
					SystemInfo.db.ExecSQL(SQLText);
				}
			}
			catch(Exception SQLexc)
			{
				// On failure isSave is false, so nothing is logged and the dialog stays open.
				isSave=false;
				Pub.ShowErrorMsg(SQLexc, SQLText);
			}
			finally
			{
				if (dr != null)
				{
					dr.Close();
				}
				dr = null;
			}
			if (isSave )
			{
				SystemInfo.db.WriteSYLog(this.Text, CurrentOprt, SQLText);
				Pub.MessageBoxShow(Pub.GetResText(formCode,"MsgSaveSucceed",""), MessageBoxIcon.Information);
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}
		
		/// <summary>
		/// The check is skipped when the mouse is over Cancel, so an invalid number does not block
		/// cancelling.
		/// </summary>
		private void txtVIPNo_Leave(object sender, System.EventArgs e)
		{
			if (this.GetChildAtPoint(this.PointToClient(System.Windows.Forms.Control.MousePosition)) == this.btnCancel)
			{
				return;
			}
			this.err=false;
			TextBox currBox=(TextBox)sender;
			double decValue;				
			if(currBox.Text=="" || !double.TryParse(currBox.Text, out decValue) || decValue < 0)
			{
				this.err=true;
				currBox.Focus();
				// The label is found by swapping the "txt" prefix for "lbl", so txtVIPNo gives
				// lblVIPNo.
				ShowErrorEnterCorrect(((Label)GetControlInstance(this,"lbl"+currBox.Name.Substring(3))).Text);
				return;
			}
			// The value is rewritten in its parsed form, so "007" becomes "7".
			currBox.Text = decValue.ToString();
		}

		private void txtVIPPhone_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Only backspace (8) and the digits '0' to '9' (48 to 57) get through; other keys are
			// dropped and a tooltip is shown.
			if ((e.KeyChar != 8))
			{
				if (((e.KeyChar < 48) || (e.KeyChar > 57)))
				{
					this.toolTip.IsBalloon = true;
					this.toolTip.AutomaticDelay = 1000;
					this.toolTip.Show(Pub.GetResText(formCode,"TipsOnlyNumbers",""), this.txtVIPPhone);
					e.Handled=true;
				}
			}
		}

		private void txtVIPName_TextChanged(object sender,EventArgs e)
		{
			// The name is cut to 20 bytes in the default encoding. For example, 25 ASCII
			// characters are cut to 20. Setting Text fires this handler again, and that second
			// pass stops because the text now fits.
			int byteCount=System.Text.Encoding.Default.GetByteCount(this.txtVIPName.Text);
			int maxlength=20;
			byte[] bytes=System.Text.Encoding.Default.GetBytes(this.txtVIPName.Text);
			if(byteCount>maxlength)
			{
				this.txtVIPName.Text=this.txtVIPName.Text.Substring(0,System.Text.Encoding.Default.GetDecoder().GetCharCount(bytes,0,maxlength,false));
				this.txtVIPName.SelectionStart=maxlength;
			}
		}

		private void txtVIPPhone_Leave(object sender, System.EventArgs e)
		{
			// An empty phone field becomes "0".
			if(txtVIPPhone.Text=="") 
			{
				txtVIPPhone.Text = "0";
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// This method creates the controls and wires up the Click, Leave, KeyPress and TextChanged
		/// handlers; txtVIPPoints gets no Leave handler here.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSPVIPAdd));
			this.txtVIPName = new System.Windows.Forms.TextBox();
			this.txtVIPNo = new System.Windows.Forms.TextBox();
			this.txtVIPDiscount = new System.Windows.Forms.TextBox();
			this.txtVIPPoints = new System.Windows.Forms.TextBox();
			this.lblVIPName = new System.Windows.Forms.Label();
			this.lblVIPNo = new System.Windows.Forms.Label();
			this.lblVIPDiscount = new System.Windows.Forms.Label();
			this.lblVIPPoints = new System.Windows.Forms.Label();
			this.lblVIPPhone = new System.Windows.Forms.Label();
			this.txtVIPPhone = new System.Windows.Forms.TextBox();
			this.txtVIPAddr = new System.Windows.Forms.TextBox();
			this.lblVIPAddr = new System.Windows.Forms.Label();
			this.lblVIPDiscountNote = new System.Windows.Forms.Label();
			this.lblVIPCash = new System.Windows.Forms.Label();
			this.txtVIPCash = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(248, 238);
			this.btnOk.Text = "";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(328, 238);
			this.btnCancel.Text = "";
			// 
			// ilTreeState
			// 
			this.ilTreeState.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTreeState.ImageStream")));
			this.ilTreeState.Images.SetKeyName(0, "T1.bmp");
			this.ilTreeState.Images.SetKeyName(1, "T2.bmp");
			this.ilTreeState.Images.SetKeyName(2, "T3.bmp");
			// 
			// txtVIPName
			// 
			this.txtVIPName.Location = new System.Drawing.Point(90, 39);
			this.txtVIPName.MaxLength = 20;
			this.txtVIPName.Name = "txtVIPName";
			this.txtVIPName.Size = new System.Drawing.Size(143, 21);
			this.txtVIPName.TabIndex = 2;
			this.txtVIPName.TextChanged += new System.EventHandler(this.txtVIPName_TextChanged);
			// 
			// txtVIPNo
			// 
			this.txtVIPNo.Location = new System.Drawing.Point(90, 12);
			this.txtVIPNo.MaxLength = 13;
			this.txtVIPNo.Name = "txtVIPNo";
			this.txtVIPNo.Size = new System.Drawing.Size(143, 21);
			this.txtVIPNo.TabIndex = 1;
			this.txtVIPNo.Leave += new System.EventHandler(this.txtVIPNo_Leave);
			// 
			// txtVIPDiscount
			// 
			this.txtVIPDiscount.Location = new System.Drawing.Point(90, 66);
			this.txtVIPDiscount.Name = "txtVIPDiscount";
			this.txtVIPDiscount.Size = new System.Drawing.Size(143, 21);
			this.txtVIPDiscount.TabIndex = 3;
			this.txtVIPDiscount.Text = "0";
			this.txtVIPDiscount.Leave += new System.EventHandler(this.txtVIPDiscount_Leave);
			// 
			// txtVIPPoints
			// 
			this.txtVIPPoints.Location = new System.Drawing.Point(90, 93);
			this.txtVIPPoints.MaxLength = 16;
			this.txtVIPPoints.Name = "txtVIPPoints";
			this.txtVIPPoints.Size = new System.Drawing.Size(143, 21);
			this.txtVIPPoints.TabIndex = 4;
			this.txtVIPPoints.Text = "0";
			// 
			// lblVIPName
			// 
			this.lblVIPName.AutoSize = true;
			this.lblVIPName.Location = new System.Drawing.Point(13, 42);
			this.lblVIPName.Name = "lblVIPName";
			this.lblVIPName.Size = new System.Drawing.Size(41, 12);
			this.lblVIPName.TabIndex = 1013;
			this.lblVIPName.Tag = "VIPName";
			this.lblVIPName.Text = "label2";
			// 
			// lblVIPNo
			// 
			this.lblVIPNo.AutoSize = true;
			this.lblVIPNo.Location = new System.Drawing.Point(13, 15);
			this.lblVIPNo.Name = "lblVIPNo";
			this.lblVIPNo.Size = new System.Drawing.Size(41, 12);
			this.lblVIPNo.TabIndex = 1014;
			this.lblVIPNo.Tag = "VIPNo";
			this.lblVIPNo.Text = "label3";
			// 
			// lblVIPDiscount
			// 
			this.lblVIPDiscount.AutoSize = true;
			this.lblVIPDiscount.Location = new System.Drawing.Point(13, 69);
			this.lblVIPDiscount.Name = "lblVIPDiscount";
			this.lblVIPDiscount.Size = new System.Drawing.Size(41, 12);
			this.lblVIPDiscount.TabIndex = 1015;
			this.lblVIPDiscount.Tag = "VIPDiscount";
			this.lblVIPDiscount.Text = "label4";
			// 
			// lblVIPPoints
			// 
			this.lblVIPPoints.AutoSize = true;
			this.lblVIPPoints.Location = new System.Drawing.Point(13, 96);
			this.lblVIPPoints.Name = "lblVIPPoints";
			this.lblVIPPoints.Size = new System.Drawing.Size(41, 12);
			this.lblVIPPoints.TabIndex = 1016;
			this.lblVIPPoints.Tag = "VIPPoints";
			this.lblVIPPoints.Text = "label5";
			// 
			// lblVIPPhone
			// 
			this.lblVIPPhone.AutoSize = true;
			this.lblVIPPhone.Location = new System.Drawing.Point(15, 150);
			this.lblVIPPhone.Name = "lblVIPPhone";
			this.lblVIPPhone.Size = new System.Drawing.Size(41, 12);
			this.lblVIPPhone.TabIndex = 1017;
			this.lblVIPPhone.Tag = "VIPPhone";
			this.lblVIPPhone.Text = "label1";
			// 
			// txtVIPPhone
			// 
			this.txtVIPPhone.Location = new System.Drawing.Point(90, 147);
			this.txtVIPPhone.MaxLength = 13;
			this.txtVIPPhone.Name = "txtVIPPhone";
			this.txtVIPPhone.Size = new System.Drawing.Size(143, 21);
			this.txtVIPPhone.TabIndex = 5;
			this.txtVIPPhone.Text = "0";
			this.txtVIPPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVIPPhone_KeyPress);
			this.txtVIPPhone.Leave += new System.EventHandler(this.txtVIPPhone_Leave);
			// 
			// txtVIPAddr
			// 
			this.txtVIPAddr.Location = new System.Drawing.Point(90, 174);
			this.txtVIPAddr.MaxLength = 100;
			this.txtVIPAddr.Multiline = true;
			this.txtVIPAddr.Name = "txtVIPAddr";
			this.txtVIPAddr.Size = new System.Drawing.Size(312, 55);
			this.txtVIPAddr.TabIndex = 6;
			// 
			// lblVIPAddr
			// 
			this.lblVIPAddr.AutoSize = true;
			this.lblVIPAddr.Location = new System.Drawing.Point(15, 177);
			this.lblVIPAddr.Name = "lblVIPAddr";
			this.lblVIPAddr.Size = new System.Drawing.Size(41, 12);
			this.lblVIPAddr.TabIndex = 1019;
			this.lblVIPAddr.Tag = "VIPAddr";
			this.lblVIPAddr.Text = "label2";
			// 
			// lblVIPDiscountNote
			// 
			this.lblVIPDiscountNote.AutoSize = true;
			this.lblVIPDiscountNote.ForeColor = System.Drawing.Color.Red;
			this.lblVIPDiscountNote.Location = new System.Drawing.Point(239, 69);
			this.lblVIPDiscountNote.Name = "lblVIPDiscountNote";
			this.lblVIPDiscountNote.Size = new System.Drawing.Size(41, 12);
			this.lblVIPDiscountNote.TabIndex = 1020;
			this.lblVIPDiscountNote.Tag = "VIPDiscountNote";
			this.lblVIPDiscountNote.Text = "label1";
			// 
			// lblVIPCash
			// 
			this.lblVIPCash.AutoSize = true;
			this.lblVIPCash.Location = new System.Drawing.Point(13, 123);
			this.lblVIPCash.Name = "lblVIPCash";
			this.lblVIPCash.Size = new System.Drawing.Size(41, 12);
			this.lblVIPCash.TabIndex = 1022;
			this.lblVIPCash.Tag = "VIPCash";
			this.lblVIPCash.Text = "label5";
			// 
			// txtVIPCash
			// 
			this.txtVIPCash.Location = new System.Drawing.Point(90, 120);
			this.txtVIPCash.MaxLength = 16;
			this.txtVIPCash.Name = "txtVIPCash";
			this.txtVIPCash.Size = new System.Drawing.Size(143, 21);
			this.txtVIPCash.TabIndex = 1021;
			this.txtVIPCash.Text = "0";
			this.txtVIPCash.Leave += new System.EventHandler(this.txtVIPCash_Leave);
			// 
			// frmSPVIPAdd
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(412, 271);
			this.Controls.Add(this.lblVIPCash);
			this.Controls.Add(this.txtVIPCash);
			this.Controls.Add(this.lblVIPDiscountNote);
			this.Controls.Add(this.txtVIPAddr);
			this.Controls.Add(this.lblVIPAddr);
			this.Controls.Add(this.txtVIPPhone);
			this.Controls.Add(this.lblVIPPhone);
			this.Controls.Add(this.lblVIPPoints);
			this.Controls.Add(this.lblVIPDiscount);
			this.Controls.Add(this.lblVIPNo);
			this.Controls.Add(this.lblVIPName);
			this.Controls.Add(this.txtVIPPoints);
			this.Controls.Add(this.txtVIPDiscount);
			this.Controls.Add(this.txtVIPNo);
			this.Controls.Add(this.txtVIPName);
			this.Name = "frmSPVIPAdd";
			this.Text = "SPVIPAdd";
			this.Controls.SetChildIndex(this.btnOk, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.Controls.SetChildIndex(this.txtVIPName, 0);
			this.Controls.SetChildIndex(this.txtVIPNo, 0);
			this.Controls.SetChildIndex(this.txtVIPDiscount, 0);
			this.Controls.SetChildIndex(this.txtVIPPoints, 0);
			this.Controls.SetChildIndex(this.lblVIPName, 0);
			this.Controls.SetChildIndex(this.lblVIPNo, 0);
			this.Controls.SetChildIndex(this.lblVIPDiscount, 0);
			this.Controls.SetChildIndex(this.lblVIPPoints, 0);
			this.Controls.SetChildIndex(this.lblVIPPhone, 0);
			this.Controls.SetChildIndex(this.txtVIPPhone, 0);
			this.Controls.SetChildIndex(this.lblVIPAddr, 0);
			this.Controls.SetChildIndex(this.txtVIPAddr, 0);
			this.Controls.SetChildIndex(this.lblVIPDiscountNote, 0);
			this.Controls.SetChildIndex(this.txtVIPCash, 0);
			this.Controls.SetChildIndex(this.lblVIPCash, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}


		#endregion
	}
}
