/*
 * Dialog that adds or edits one taste record. An empty SysID means add mode; otherwise LoadData
 * locks the ID box and fills both boxes from the "7" lookup. On OK, btnOk_Click checks that the ID
 * is from 1 to 30, rejects an existing ID in add mode, runs the insert or the update, logs it, and
 * closes with DialogResult.OK, which tells frmSPTaste to refresh.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Gartavo
{
    public class frmSPTasteAdd : frmBaseDialog
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblTasteID;
        private System.Windows.Forms.Label lblTasteName;
        private System.Windows.Forms.TextBox txtTasteID;
        private System.Windows.Forms.TextBox txtTasteName;

        protected override void InitForm()
        {
            formCode = "SPTasteAdd";

            base.InitForm();
            // For example, Title "X" and CurrentOprt "Edit" give the caption "X[Edit]".
            Text = Title + "[" + CurrentOprt + "]";

            base.SetTextboxNumber(txtTasteID);
            lblTasteID.ForeColor = Color.Red;
            LoadData();
            txtTasteName.Leave += new System.EventHandler(this.txtName_Leave);
        }

        /// <summary>
        /// GUID is the TasteID of the row being edited, or "" to add a new record.
        /// </summary>
        public frmSPTasteAdd(string title, string CurrentTool, string GUID)
        {
            Title = title;
            CurrentOprt = CurrentTool;
            SysID = GUID;
            InitializeComponent();
        }

        //根據系統ID讀出數據
        private void LoadData()
        {
            DataTableReader dr = null;

            try
            {
                if (!SystemInfo.db.IsOpen) { SystemInfo.db.Open(SystemInfo.ConnStr); }
                if (SysID != "")
                {
                    // In edit mode the ID is the key of the update and cannot be changed.
                    txtTasteID.Enabled = false;
                    dr = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.CD603, "7", SysID));
                    // If no row is found, both boxes stay empty.
                    if (dr.Read())
                    {
                        txtTasteID.Text = dr["TasteID"].ToString();
                        txtTasteName.Text = dr["TasteName"].ToString();
                    }
                }
            }
            catch (Exception E)
            {
                Pub.ShowErrorMsg(E);
            }
            finally
            {
                if (dr != null) dr.Close();
                dr = null;

            }
        }

        //OK按鈕
        private void btnOk_Click(object sender, EventArgs e)
        {
            string TasteID = txtTasteID.Text;
            string TasteName = txtTasteName.Text;
            int  intTasteID;
            // Same rule as the import: "", "0", "31" and non-numbers fail, and focus goes back to
            // the ID box.
            if (TasteID == "" || !Int32.TryParse(TasteID, out  intTasteID) || (intTasteID > 30) || (intTasteID <= 0))
            {
                txtTasteID.Focus();
                Pub.MessageBoxShow(Pub.GetResText(formCode, "Error001"));
                return;
            }

            DataTableReader dr = null;
            bool canSave = true;
            string sql = "";
            try
            {
                if (!SystemInfo.db.IsOpen) { SystemInfo.db.Open(SystemInfo.ConnStr); }
                // The duplicate check runs only when adding; an edit updates the record without a
                // lookup.
                if (SysID == "")
                {
                   dr = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.CD603, "7", TasteID));
                   if (dr.Read())
                   {
                       txtTasteID.Focus();
                       ShowErrorCannotRepeated(lblTasteID.Text);
                       // canSave false skips building and running the SQL, so the dialog stays
                       // open for a new ID.
                       canSave = false;
                   }
                   dr.Close();
                   //新增數據
                   if (canSave) sql = Pub.GetSQL(DBCode.CD603, "8", TasteID, TasteName);
                }
                else
                {
                    sql = Pub.GetSQL(DBCode.CD603, "9", TasteName, TasteID);
                }
                if (canSave) SystemInfo.db.ExecSQL(sql);
            }
            catch (Exception E)
            {
                // After a database error the dialog stays open and nothing is logged.
                canSave = false;
                Pub.ShowErrorMsg(E, sql);
            }
            finally
            {
                if (dr != null) dr.Close();
                dr = null;
            }

            if (canSave)
            { 

                SystemInfo.db.WriteSYLog(Text, CurrentOprt, sql);
                Pub.MessageBoxShow(Pub.GetResText(formCode,"MsgSaveSucceed"), MessageBoxIcon.Information);
                // Setting DialogResult to OK is what makes frmSPTaste refresh after Close.
                DialogResult = DialogResult.OK;
                Close();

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSPTasteAdd));
            this.lblTasteID = new System.Windows.Forms.Label();
            this.lblTasteName = new System.Windows.Forms.Label();
            this.txtTasteID = new System.Windows.Forms.TextBox();
            this.txtTasteName = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(51, 81);
            this.btnOk.Text = "";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(131, 81);
            this.btnCancel.Text = "";
            // 
            // ilTreeState
            // 
            this.ilTreeState.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTreeState.ImageStream")));
            this.ilTreeState.Images.SetKeyName(0, "T1.bmp");
            this.ilTreeState.Images.SetKeyName(1, "T2.bmp");
            this.ilTreeState.Images.SetKeyName(2, "T3.bmp");
            // 
            // lblTasteID
            // 
            this.lblTasteID.AutoSize = true;
            this.lblTasteID.Location = new System.Drawing.Point(12, 12);
            this.lblTasteID.Name = "lblTasteID";
            this.lblTasteID.Size = new System.Drawing.Size(41, 12);
            this.lblTasteID.TabIndex = 1002;
            this.lblTasteID.Tag = "TasteID";
            this.lblTasteID.Text = "label1";
            // 
            // lblTasteName
            // 
            this.lblTasteName.AutoSize = true;
            this.lblTasteName.Location = new System.Drawing.Point(12, 48);
            this.lblTasteName.Name = "lblTasteName";
            this.lblTasteName.Size = new System.Drawing.Size(41, 12);
            this.lblTasteName.TabIndex = 1003;
            this.lblTasteName.Tag = "TasteName";
            this.lblTasteName.Text = "label2";
            // 
            // txtTasteID
            // 
            this.txtTasteID.Location = new System.Drawing.Point(99, 9);
            this.txtTasteID.MaxLength = 2;
            this.txtTasteID.Name = "txtTasteID";
            this.txtTasteID.Size = new System.Drawing.Size(107, 21);
            this.txtTasteID.TabIndex = 1;
            // 
            // txtTasteName
            // 
            this.txtTasteName.Location = new System.Drawing.Point(99, 45);
            this.txtTasteName.Name = "txtTasteName";
            this.txtTasteName.Size = new System.Drawing.Size(107, 21);
            this.txtTasteName.TabIndex = 2;
            // 
            // frmSPTasteAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(215, 114);
            this.Controls.Add(this.txtTasteName);
            this.Controls.Add(this.txtTasteID);
            this.Controls.Add(this.lblTasteName);
            this.Controls.Add(this.lblTasteID);
            this.Name = "frmSPTasteAdd";
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblTasteID, 0);
            this.Controls.SetChildIndex(this.lblTasteName, 0);
            this.Controls.SetChildIndex(this.txtTasteID, 0);
            this.Controls.SetChildIndex(this.txtTasteName, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
