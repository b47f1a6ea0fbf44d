/*
 * Dialog that adds a cashier or edits an existing one: an empty ID passed to the constructor means
 * add, and any other value means edit that cashier. InitForm restricts the ID and password boxes
 * to numbers and calls LoadData, which in edit mode locks the ID box and fills the three boxes
 * from the lookup statement. btnOk checks that the ID is 1 to 50, defaults an empty password to
 * "0" and checks for duplicates only when adding. It then saves, logs and closes with
 * DialogResult.OK so the calling grid refreshes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Gartavo
{
    public class frmSPCashierAdd : frmBaseDialog
    {
        /// <summary>
        /// 详细界面的构造函数
        /// title 界面标题, CurrentTool 当前工具, GUID 对应ID, 假如ID为空则表示是新增；反之则是修改
        /// </summary>
        public frmSPCashierAdd(string title, string CurrentTool, string GUID)
        {
            // Title, operation and SysID are stored before InitializeComponent; InitForm later
            // reads them for the caption and for LoadData.
            Title = title;
            CurrentOprt = CurrentTool;
            SysID = GUID;
            InitializeComponent();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        protected override void InitForm()
        {
            formCode = "SPCashierAdd";

            //初始化界面
            base.InitForm();
            this.Text = Title + "[" + CurrentOprt + "]";

            SetTextboxNumber(txtCashierID);  //限定文本框只输入数值型
            SetTextboxNumber(txtCashierPWD);
            LoadData();

            this.txtCashierName.Leave += new System.EventHandler(this.txtName_Leave);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblCashierID;
        private System.Windows.Forms.Label lblCashierName;
        private System.Windows.Forms.Label lblCashierPWD;
        /// <summary>
        /// Its MaxLength of 2 in InitializeComponent matches the 1 to 50 range enforced in
        /// btnOk_Click.
        /// </summary>
        private System.Windows.Forms.TextBox txtCashierID;
        private System.Windows.Forms.TextBox txtCashierName;
        private System.Windows.Forms.TextBox txtCashierPWD;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// 初始化界面控件
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSPCashierAdd));
            this.lblCashierID = new System.Windows.Forms.Label();
            this.lblCashierName = new System.Windows.Forms.Label();
            this.lblCashierPWD = new System.Windows.Forms.Label();
            this.txtCashierID = new System.Windows.Forms.TextBox();
            this.txtCashierName = new System.Windows.Forms.TextBox();
            this.txtCashierPWD = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(51, 135);
            this.btnOk.Text = "";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(131, 135);
            this.btnCancel.Text = "";
            // 
            // ilTreeState
            // 
            this.ilTreeState.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTreeState.ImageStream")));
            this.ilTreeState.Images.SetKeyName(0, "T1.bmp");
            this.ilTreeState.Images.SetKeyName(1, "T2.bmp");
            this.ilTreeState.Images.SetKeyName(2, "T3.bmp");
            // 
            // lblCashierID
            // 
            this.lblCashierID.AutoSize = true;
            this.lblCashierID.Location = new System.Drawing.Point(12, 12);
            this.lblCashierID.Name = "lblCashierID";
            this.lblCashierID.Size = new System.Drawing.Size(41, 12);
            this.lblCashierID.TabIndex = 1002;
            this.lblCashierID.Tag = "CashierID";
            this.lblCashierID.Text = "label1";
            // 
            // lblCashierName
            // 
            this.lblCashierName.AutoSize = true;
            this.lblCashierName.Location = new System.Drawing.Point(12, 48);
            this.lblCashierName.Name = "lblCashierName";
            this.lblCashierName.Size = new System.Drawing.Size(41, 12);
            this.lblCashierName.TabIndex = 1003;
            this.lblCashierName.Tag = "CashierName";
            this.lblCashierName.Text = "label2";
            // 
            // lblCashierPWD
            // 
            this.lblCashierPWD.AutoSize = true;
            this.lblCashierPWD.Location = new System.Drawing.Point(12, 84);
            this.lblCashierPWD.Name = "lblCashierPWD";
            this.lblCashierPWD.Size = new System.Drawing.Size(41, 12);
            this.lblCashierPWD.TabIndex = 1004;
            this.lblCashierPWD.Tag = "CashierPWD";
            this.lblCashierPWD.Text = "label3";
            // 
            // txtCashierID
            // 
            this.txtCashierID.Location = new System.Drawing.Point(99, 9);
            this.txtCashierID.MaxLength = 2;
            this.txtCashierID.Name = "txtCashierID";
            this.txtCashierID.Size = new System.Drawing.Size(107, 21);
            this.txtCashierID.TabIndex = 1;
            // 
            // txtCashierName
            // 
            this.txtCashierName.Location = new System.Drawing.Point(99, 45);
            this.txtCashierName.Name = "txtCashierName";
            this.txtCashierName.Size = new System.Drawing.Size(107, 21);
            this.txtCashierName.TabIndex = 2;
            // 
            // txtCashierPWD
            // 
            this.txtCashierPWD.Location = new System.Drawing.Point(99, 81);
            this.txtCashierPWD.MaxLength = 6;
            this.txtCashierPWD.Name = "txtCashierPWD";
            this.txtCashierPWD.Size = new System.Drawing.Size(107, 21);
            this.txtCashierPWD.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label1.Location = new System.Drawing.Point(12, 115);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 1008;
            this.label1.Tag = "Note";
            this.label1.Text = "label1";
            // 
            // frmSPCashierAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(215, 168);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCashierPWD);
            this.Controls.Add(this.txtCashierName);
            this.Controls.Add(this.txtCashierID);
            this.Controls.Add(this.lblCashierPWD);
            this.Controls.Add(this.lblCashierName);
            this.Controls.Add(this.lblCashierID);
            this.Name = "frmSPCashierAdd";
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblCashierID, 0);
            this.Controls.SetChildIndex(this.lblCashierName, 0);
            this.Controls.SetChildIndex(this.lblCashierPWD, 0);
            this.Controls.SetChildIndex(this.txtCashierID, 0);
            this.Controls.SetChildIndex(this.txtCashierName, 0);
            this.Controls.SetChildIndex(this.txtCashierPWD, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// 装载数据
        /// </summary>
        private void LoadData()
        {
            DataTableReader reader = null;
            try
            {
                if (!SystemInfo.db.IsOpen)
                {
                    SystemInfo.db.Open(SystemInfo.ConnStr);
                }
                // Edit mode only: the ID is the record's key, so its box is disabled and the
                // loaded ID is what btnOk_Click later saves with. In add mode all boxes start
                // empty.
                if (SysID != "")
                {
                    txtCashierID.Enabled = false;
                    reader = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.SPCashier, new string[] { "2", SysID }));
                    // If no row matches SysID, the boxes stay empty while the ID box remains
                    // disabled.
                    if (reader.Read())
                    {
                        txtCashierID.Text = reader["CashierID"].ToString();
                        txtCashierName.Text = reader["CashierName"].ToString();
                        txtCashierPWD.Text = reader["CashierPWD"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                Pub.ShowErrorMsg(ex);
            }
            finally
            {
                if (reader != null) reader.Close(); reader = null;
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            string id = txtCashierID.Text;
            string name = txtCashierName.Text;
            string pwd = txtCashierPWD.Text;
            int cashierNo;
            // Example: "7" passes, while "0" or "51" puts focus back on the ID box, shows an error
            // and saves nothing.
            if (id == "" || !int.TryParse(id, out cashierNo) || cashierNo > 50 || cashierNo <= 0)
            {
                txtCashierID.Focus();
                ShowErrorEnterCorrect(lblCashierID.Text);
                return;
            }
            if (pwd == "")
            {
                pwd = "0";
            }

            DataTableReader reader = null;
            bool isOk = true;
            string exeSql = "";
            try
            {
                if (!SystemInfo.db.IsOpen)
                {
                    SystemInfo.db.Open(SystemInfo.ConnStr);
                }

                // Only a new cashier is checked for an existing ID. In edit mode the locked box
                // keeps the loaded ID, which goes last in the "4" statement.
                if (SysID == "")
                {
                    reader = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.SPCashier, new string[] { "2", id }));
                    if (reader.Read())
                    {
                        txtCashierID.Focus();
                        ShowErrorCannotRepeated(lblCashierID.Text);
                        isOk = false;
                    }
                    reader.Close();
                    if (isOk)
                    {
                        exeSql = Pub.GetSQL(DBCode.SPCashier, new string[] { "3", id, name, pwd });
                    }
                }
                else
                {
                    exeSql = Pub.GetSQL(DBCode.SPCashier, new string[] { "4", name, pwd, id });
                }

                // isOk is false after a duplicate is found, so no statement runs.
                if (isOk)
                {
                    SystemInfo.db.ExecSQL(exeSql);
                }
            }
            catch (Exception ex)
            {
                isOk = false;
                Pub.ShowErrorMsg(ex, exeSql);
            }
            finally
            {
                if (reader != null) reader.Close(); reader = null;
            }

            // On success the statement is logged, a message is shown, and DialogResult.OK makes
            // frmSPCashier reload its grid. On any failure the dialog stays open for correction.
            if (isOk)
            {
                SystemInfo.db.WriteSYLog(this.Text, CurrentOprt, exeSql);
                Pub.MessageBoxShow(Pub.GetResText(formCode, "MsgSaveSucceed", ""), MessageBoxIcon.Information);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
