/*
 * Dialog that creates or edits one direct-sale item; the constructor stores the title, operation
 * and item ID, and an empty ID means a new item. InitForm sets the caption, configures the numeric
 * boxes and calls LoadData. LoadData fills the category list from code "2" and, for an existing
 * ID, loads the stored values and locks the ID box. The price boxes are checked on leaving by
 * txtDecimal_Leave, which sets the shared err flag that btnOk_Click consults before saving.
 * btnOk_Click rejects duplicate IDs for new items, runs the statement from code "4" or "5", logs
 * it and closes with DialogResult.OK, which makes the list form refresh.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;

namespace Gartavo
{
    /// <summary>
    /// 直营销售商品新增/修改
    /// </summary>
    public class frmSPDirectPLUAdd : frmBaseDialog
    {
        /// <summary>
        /// Set by txtDecimal_Leave when the price box just left holds a bad value and cleared on
        /// the next leave, so it reflects only the last price box checked.
        /// </summary>
        private bool err = false;
        /// <summary>
        /// Maps DEPTID to its combo item so a stored category can be reselected by ID when editing.
        /// </summary>
        private Dictionary<string, ComboxItem> DEPT = new Dictionary<string, ComboxItem>();

        #region 初始化设置
        protected override void InitForm()
        {
            formCode = "SPDirectPLUAdd";

            base.InitForm();
            
            // With title "Items" and operation "Edit" the caption becomes "Items[Edit]".
            Text = Title + "[" + CurrentOprt + "]";

            //将数字型textbox格式设定
            SetTextboxNumber(txtDirectPLUID);
            // Only the ID and inventory boxes get numeric formatting here; the price boxes are
            // handled by txtDecimal_Leave.
            SetTextboxNumber(txtDirectPLUInventory);
            SetTextboxNumber(txtDirectPLUPromptInventory);

            lblDirectPLUID.ForeColor = System.Drawing.Color.Red;

            LoadData();
        }

        /// <summary>
        /// The values are stored before InitializeComponent so they are already set when the form
        /// initialises.
        /// </summary>
        public frmSPDirectPLUAdd(string title, string CurrentTool, string GUID)
        {
            Title = title;
            CurrentOprt = CurrentTool;
            SysID = GUID;

            InitializeComponent();
        }

        private void LoadData()
        {
            DataTableReader _read = null;

            try
            {
                if (!SystemInfo.db.IsOpen)
                    SystemInfo.db.Open(SystemInfo.ConnStr);

                //加载部门
                _read = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.SPDirectPLUCode, new string[] { "2" }));
                // Each department is both stored in DEPT and added to the combo; a repeated DEPTID
                // makes Dictionary.Add throw, which the catch below reports.
                while (_read.Read())
                {
                    ComboxItem ci = new ComboxItem(_read["DEPTName"].ToString(), _read["DEPTID"].ToString());
                    DEPT.Add(_read["DEPTID"].ToString(), ci);
                    cbbDirectPLUCategory.Items.Add(ci);
                }
                // The first department is preselected so a new item starts with a category.
                cbbDirectPLUCategory.SelectedIndex = 0;

                if (SysID != "")
                {
                    // The ID cannot be changed when editing, because the save uses SysID and not
                    // the box.
                    txtDirectPLUID.Enabled = false;

                    // The department reader is closed before the variable is reused for the item
                    // lookup.
                    _read.Close();
                    _read = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.SPDirectPLUCode, new string[] { "3", SysID }));
                    if (_read.Read())
                    {
                        txtDirectPLUID.Text = _read["DPLUID"].ToString();
                        txtDirectPLUName.Text = _read["DPLUName"].ToString();
                        txtDirectPLUPrice.Text = _read["DPLUPrice"].ToString();
                        txtDirectPLUPurchasePrice.Text = _read["DPLUPurchasePrice"].ToString();
                        txtDirectPLUInventory.Text = _read["DPLUInventory"].ToString();
                        txtDirectPLUPromptInventory.Text = _read["DPLUPromptInventory"].ToString();
                        ComboxItem ci;
                        if (DEPT.TryGetValue(_read["DPLUCategory"].ToString(), out ci))
                        {
                            cbbDirectPLUCategory.SelectedItem = ci;
                        }
                        else
                        {
                            // A stored category missing from the list leaves nothing selected, so
                            // OK is refused until one is chosen.
                            cbbDirectPLUCategory.SelectedIndex = -1;
                        }
                    }
                }
            }
            catch (Exception ep)
            {
                Pub.ShowErrorMsg(ep);
            }
            finally
            {
                if (_read != null)
                    _read.Close();
                _read = null;
            }
        }
        #endregion

        #region 数值Textbox 非空检查
        /// <summary>
        /// Leave handler for both price boxes. A valid entry such as "12" is rewritten in the
        /// RepInfo.DecimalFt format. The error label is found by name: "txtDirectPLUPrice" minus
        /// its first three characters gives "DirectPLUPrice", so the label "lblDirectPLUPrice" is
        /// used.
        /// </summary>
        private void txtDecimal_Leave(object sender, EventArgs e)
        {
            err = false;
            TextBox t = ((TextBox)sender);

            double d;
            if (t.Text == "" || !double.TryParse(t.Text, out d) || d < 0)
            {
                err = true;
                // Focus returns to the bad box so the user corrects it before moving on.
                t.Focus();
                ShowErrorEnterCorrect(GetControlInstance(this, "lbl" + t.Name.Substring(3)).Text);
                return;
            }

            t.Text = d.ToString(RepInfo.DecimalFt);
        }
        #endregion

        #region Ok按钮事件
        private void btnOk_Click(object sender, EventArgs e)
        {
            // A price error from the last leave blocks saving.
            if (err)
                return;
            if (cbbDirectPLUCategory.SelectedItem == null)
            {
                cbbDirectPLUCategory.Focus();
                ShowErrorEnterCorrect(lblDirectPLUCategory.Text);
                return;
            }

            // Inventory values are taken as typed; only emptiness is handled below.
            string _iDPLUID = txtDirectPLUID.Text;
            string _iDPLUName = txtDirectPLUName.Text;
            string _iDPLUCategory = ((ComboxItem)cbbDirectPLUCategory.SelectedItem).Value;
            string _iDPLUPrice = txtDirectPLUPrice.Text;
            string _iDPLUPurchasePrice = txtDirectPLUPurchasePrice.Text;
            string _iDPLUInventory = txtDirectPLUInventory.Text;
            string _iDPLUPromptInventory = txtDirectPLUPromptInventory.Text;

            if (_iDPLUInventory == "")
                _iDPLUInventory = "0";
            if (_iDPLUPromptInventory == "")
                _iDPLUPromptInventory = "0";


            //排除ID重复
            DataTableReader _read = null;
            bool _update = true;
            string _sql = "";

            try
            {
                if (!SystemInfo.db.IsOpen)
                    SystemInfo.db.Open(SystemInfo.ConnStr);

                // The duplicate check runs only for new items, since an edited item keeps its
                // locked ID.
                if (SysID == "")
                {
                    _read = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.SPDirectPLUCode, new string[] { "3", _iDPLUID }));
                    if (_read.Read())
                    {
                        txtDirectPLUID.Focus();
                        //XX已经存在,不能重复建立
                        ShowErrorCannotRepeated(lblDirectPLUID.Text);
                        // Clearing _update skips the statement and ends the click without closing
                        // the dialog.
                        _update = false;
                    }
                    _read.Close();
                }

                if (_update)
                {
                    if (SysID == "")
                    {
                        // Code "4" takes the ID first, followed by the other fields.
                        _sql = Pub.GetSQL(DBCode.SPDirectPLUCode, new string[] { "4", _iDPLUID, _iDPLUName, _iDPLUCategory, _iDPLUPrice, _iDPLUPurchasePrice, _iDPLUInventory, _iDPLUPromptInventory });

                    }
                    else
                    {
                        // Code "5" takes the fields first and the item's SysID last.
                        _sql = Pub.GetSQL(DBCode.SPDirectPLUCode, new string[] { "5", _iDPLUName, _iDPLUCategory, _iDPLUPrice, _iDPLUPurchasePrice, _iDPLUInventory, _iDPLUPromptInventory, SysID });
                    }

                    SystemInfo.db.ExecSQL(_sql);
                }
            }
            catch (Exception ep)
            {
                _update = false;
                // The statement text, empty if the failure came before it was built, is shown with
                // the error.
                Pub.ShowErrorMsg(ep, _sql);
            }
            finally{
                if (_read != null)
                    _read.Close();
                _read = null;
            }

            if (!_update)
                return;

            // The operation is logged only after the statement ran without error.
            SystemInfo.db.WriteSYLog(Text, CurrentOprt, _sql);

            Pub.MessageBoxShow(Pub.GetResText(formCode, "MsgSaveSucceed", ""), MessageBoxIcon.Asterisk);

            // OK tells frmSPDirectPLU to reload its grid.
            DialogResult = DialogResult.OK;
            Close();
        }
        #endregion

        #region Designer generated code

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSPDirectPLUAdd));
            this.lblDirectPLUID = new System.Windows.Forms.Label();
            this.txtDirectPLUID = new System.Windows.Forms.TextBox();
            this.txtDirectPLUName = new System.Windows.Forms.TextBox();
            this.lblDirectPLUName = new System.Windows.Forms.Label();
            this.txtDirectPLUPrice = new System.Windows.Forms.TextBox();
            this.lblDirectPLUPrice = new System.Windows.Forms.Label();
            this.txtDirectPLUPurchasePrice = new System.Windows.Forms.TextBox();
            this.lblDirectPLUPurchasePrice = new System.Windows.Forms.Label();
            this.txtDirectPLUInventory = new System.Windows.Forms.TextBox();
            this.lblDirectPLUInventory = new System.Windows.Forms.Label();
            this.txtDirectPLUPromptInventory = new System.Windows.Forms.TextBox();
            this.lblDirectPLUPromptInventory = new System.Windows.Forms.Label();
            this.cbbDirectPLUCategory = new System.Windows.Forms.ComboBox();
            this.lblDirectPLUCategory = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(203, 131);
            this.btnOk.Text = "";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(283, 131);
            this.btnCancel.Text = "";
            // 
            // ilTreeState
            // 
            this.ilTreeState.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTreeState.ImageStream")));
            this.ilTreeState.Images.SetKeyName(0, "T1.bmp");
            this.ilTreeState.Images.SetKeyName(1, "T2.bmp");
            this.ilTreeState.Images.SetKeyName(2, "T3.bmp");
            // 
            // lblDirectPLUID
            // 
            this.lblDirectPLUID.AutoSize = true;
            this.lblDirectPLUID.Location = new System.Drawing.Point(13, 13);
            this.lblDirectPLUID.Name = "lblDirectPLUID";
            this.lblDirectPLUID.Size = new System.Drawing.Size(41, 12);
            this.lblDirectPLUID.TabIndex = 1002;
            this.lblDirectPLUID.Tag = "DirectPLUID";
            this.lblDirectPLUID.Text = "label1";
            // 
            // txtDirectPLUID
            // 
            this.txtDirectPLUID.Location = new System.Drawing.Point(77, 10);
            this.txtDirectPLUID.MaxLength = 13;
            this.txtDirectPLUID.Name = "txtDirectPLUID";
            this.txtDirectPLUID.Size = new System.Drawing.Size(100, 21);
            this.txtDirectPLUID.TabIndex = 1003;
            // 
            // txtDirectPLUName
            // 
            this.txtDirectPLUName.Location = new System.Drawing.Point(255, 10);
            this.txtDirectPLUName.Name = "txtDirectPLUName";
            this.txtDirectPLUName.Size = new System.Drawing.Size(100, 21);
            this.txtDirectPLUName.TabIndex = 1005;
            // 
            // lblDirectPLUName
            // 
            this.lblDirectPLUName.AutoSize = true;
            this.lblDirectPLUName.Location = new System.Drawing.Point(191, 13);
            this.lblDirectPLUName.Name = "lblDirectPLUName";
            this.lblDirectPLUName.Size = new System.Drawing.Size(41, 12);
            this.lblDirectPLUName.TabIndex = 1004;
            this.lblDirectPLUName.Tag = "DirectPLUName";
            this.lblDirectPLUName.Text = "label2";
            // 
            // txtDirectPLUPrice
            // 
            this.txtDirectPLUPrice.Location = new System.Drawing.Point(77, 62);
            this.txtDirectPLUPrice.Name = "txtDirectPLUPrice";
            this.txtDirectPLUPrice.Size = new System.Drawing.Size(100, 21);
            this.txtDirectPLUPrice.TabIndex = 1007;
            this.txtDirectPLUPrice.Text = "0";
            this.txtDirectPLUPrice.Leave += new System.EventHandler(this.txtDecimal_Leave);
            // 
            // lblDirectPLUPrice
            // 
            this.lblDirectPLUPrice.AutoSize = true;
            this.lblDirectPLUPrice.Location = new System.Drawing.Point(13, 65);
            this.lblDirectPLUPrice.Name = "lblDirectPLUPrice";
            this.lblDirectPLUPrice.Size = new System.Drawing.Size(41, 12);
            this.lblDirectPLUPrice.TabIndex = 1006;
            this.lblDirectPLUPrice.Tag = "DirectPLUPrice";
            this.lblDirectPLUPrice.Text = "label3";
            // 
            // txtDirectPLUPurchasePrice
            // 
            this.txtDirectPLUPurchasePrice.Location = new System.Drawing.Point(255, 62);
            this.txtDirectPLUPurchasePrice.Name = "txtDirectPLUPurchasePrice";
            this.txtDirectPLUPurchasePrice.Size = new System.Drawing.Size(100, 21);
            this.txtDirectPLUPurchasePrice.TabIndex = 1009;
            this.txtDirectPLUPurchasePrice.Text = "0";
            this.txtDirectPLUPurchasePrice.Leave += new System.EventHandler(this.txtDecimal_Leave);
            // 
            // lblDirectPLUPurchasePrice
            // 
            this.lblDirectPLUPurchasePrice.AutoSize = true;
            this.lblDirectPLUPurchasePrice.Location = new System.Drawing.Point(191, 65);
            this.lblDirectPLUPurchasePrice.Name = "lblDirectPLUPurchasePrice";
            this.lblDirectPLUPurchasePrice.Size = new System.Drawing.Size(41, 12);
            this.lblDirectPLUPurchasePrice.TabIndex = 1008;
            this.lblDirectPLUPurchasePrice.Tag = "DirectPLUPurchasePrice";
            this.lblDirectPLUPurchasePrice.Text = "label4";
            // 
            // txtDirectPLUInventory
            // 
            this.txtDirectPLUInventory.Location = new System.Drawing.Point(77, 89);
            this.txtDirectPLUInventory.Name = "txtDirectPLUInventory";
            this.txtDirectPLUInventory.Size = new System.Drawing.Size(100, 21);
            this.txtDirectPLUInventory.TabIndex = 1011;
            this.txtDirectPLUInventory.Text = "0";
            // 
            // lblDirectPLUInventory
            // 
            this.lblDirectPLUInventory.AutoSize = true;
            this.lblDirectPLUInventory.Location = new System.Drawing.Point(13, 92);
            this.lblDirectPLUInventory.Name = "lblDirectPLUInventory";
            this.lblDirectPLUInventory.Size = new System.Drawing.Size(41, 12);
            this.lblDirectPLUInventory.TabIndex = 1010;
            this.lblDirectPLUInventory.Tag = "DirectPLUInventory";
            this.lblDirectPLUInventory.Text = "label5";
            // 
            // txtDirectPLUPromptInventory
            // 
            this.txtDirectPLUPromptInventory.Location = new System.Drawing.Point(255, 89);
            this.txtDirectPLUPromptInventory.Name = "txtDirectPLUPromptInventory";
            this.txtDirectPLUPromptInventory.Size = new System.Drawing.Size(100, 21);
            this.txtDirectPLUPromptInventory.TabIndex = 1013;
            this.txtDirectPLUPromptInventory.Text = "0";
            // 
            // lblDirectPLUPromptInventory
            // 
            this.lblDirectPLUPromptInventory.AutoSize = true;
            this.lblDirectPLUPromptInventory.Location = new System.Drawing.Point(191, 92);
            this.lblDirectPLUPromptInventory.Name = "lblDirectPLUPromptInventory";
            this.lblDirectPLUPromptInventory.Size = new System.Drawing.Size(41, 12);
            this.lblDirectPLUPromptInventory.TabIndex = 1012;
            this.lblDirectPLUPromptInventory.Tag = "DirectPLUPromptInventory";
            this.lblDirectPLUPromptInventory.Text = "label6";
            // 
            // cbbDirectPLUCategory
            // 
            this.cbbDirectPLUCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbDirectPLUCategory.FormattingEnabled = true;
            this.cbbDirectPLUCategory.Location = new System.Drawing.Point(77, 36);
            this.cbbDirectPLUCategory.Name = "cbbDirectPLUCategory";
            this.cbbDirectPLUCategory.Size = new System.Drawing.Size(278, 20);
            this.cbbDirectPLUCategory.TabIndex = 1014;
            // 
            // lblDirectPLUCategory
            // 
            this.lblDirectPLUCategory.AutoSize = true;
            this.lblDirectPLUCategory.Location = new System.Drawing.Point(13, 39);
            this.lblDirectPLUCategory.Name = "lblDirectPLUCategory";
            this.lblDirectPLUCategory.Size = new System.Drawing.Size(41, 12);
            this.lblDirectPLUCategory.TabIndex = 1015;
            this.lblDirectPLUCategory.Tag = "DirectPLUCategory";
            this.lblDirectPLUCategory.Text = "label7";
            // 
            // frmSPDirectPLUAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(367, 164);
            this.Controls.Add(this.lblDirectPLUCategory);
            this.Controls.Add(this.cbbDirectPLUCategory);
            this.Controls.Add(this.txtDirectPLUPromptInventory);
            this.Controls.Add(this.lblDirectPLUPromptInventory);
            this.Controls.Add(this.txtDirectPLUInventory);
            this.Controls.Add(this.lblDirectPLUInventory);
            this.Controls.Add(this.txtDirectPLUPurchasePrice);
            this.Controls.Add(this.lblDirectPLUPurchasePrice);
            this.Controls.Add(this.txtDirectPLUPrice);
            this.Controls.Add(this.lblDirectPLUPrice);
            this.Controls.Add(this.txtDirectPLUName);
            this.Controls.Add(this.lblDirectPLUName);
            this.Controls.Add(this.txtDirectPLUID);
            this.Controls.Add(this.lblDirectPLUID);
            this.Name = "frmSPDirectPLUAdd";
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblDirectPLUID, 0);
            this.Controls.SetChildIndex(this.txtDirectPLUID, 0);
            this.Controls.SetChildIndex(this.lblDirectPLUName, 0);
            this.Controls.SetChildIndex(this.txtDirectPLUName, 0);
            this.Controls.SetChildIndex(this.lblDirectPLUPrice, 0);
            this.Controls.SetChildIndex(this.txtDirectPLUPrice, 0);
            this.Controls.SetChildIndex(this.lblDirectPLUPurchasePrice, 0);
            this.Controls.SetChildIndex(this.txtDirectPLUPurchasePrice, 0);
            this.Controls.SetChildIndex(this.lblDirectPLUInventory, 0);
            this.Controls.SetChildIndex(this.txtDirectPLUInventory, 0);
            this.Controls.SetChildIndex(this.lblDirectPLUPromptInventory, 0);
            this.Controls.SetChildIndex(this.txtDirectPLUPromptInventory, 0);
            this.Controls.SetChildIndex(this.cbbDirectPLUCategory, 0);
            this.Controls.SetChildIndex(this.lblDirectPLUCategory, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        /// <summary>
        /// txtDecimal_Leave finds each label as "lbl" plus the text box name without its "txt"
        /// prefix, so the label and box names have to stay paired.
        /// </summary>
        private System.Windows.Forms.Label lblDirectPLUID;
        private System.Windows.Forms.TextBox txtDirectPLUID;
        private System.Windows.Forms.TextBox txtDirectPLUName;
        private System.Windows.Forms.Label lblDirectPLUName;
        private System.Windows.Forms.TextBox txtDirectPLUPrice;
        private System.Windows.Forms.Label lblDirectPLUPrice;
        private System.Windows.Forms.TextBox txtDirectPLUPurchasePrice;
        private System.Windows.Forms.Label lblDirectPLUPurchasePrice;
        private System.Windows.Forms.TextBox txtDirectPLUInventory;
        private System.Windows.Forms.Label lblDirectPLUInventory;
        private System.Windows.Forms.TextBox txtDirectPLUPromptInventory;
        private System.Windows.Forms.Label lblDirectPLUPromptInventory;
        private System.Windows.Forms.ComboBox cbbDirectPLUCategory;
        private System.Windows.Forms.Label lblDirectPLUCategory;
        #endregion
    }
}
