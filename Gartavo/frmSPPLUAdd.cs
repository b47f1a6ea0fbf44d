/*
 * A dialog that adds a new PLU record when SysID is empty and edits the record whose ID is SysID
 * otherwise. InitForm restricts some boxes to numbers and calls LoadData, which fills the category
 * list and, in edit mode, loads the stored values and locks the ID box. Leave handlers on the
 * three price boxes check and reformat their text and set the shared err flag, which btnOk_Click
 * checks before doing anything. On OK the handler checks the inputs, builds an insert (code "4")
 * or update (code "5") statement, runs it, logs it and closes with DialogResult.OK.
 */
namespace Gartavo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    public class frmSPPLUAdd : frmBaseDialog
    {
        /// <summary>
        /// Maps each DEPTID to its combo item so LoadData can select the stored category by ID. A
        /// repeated DEPTID makes Add throw, and LoadData's catch then stops loading the remaining
        /// categories.
        /// </summary>
        private Dictionary<string, ComboxItem> DEPT = new Dictionary<string, ComboxItem>();
        /// <summary>
        /// Set only by txtDecimal_Leave, so it reflects just the decimal box left most recently.
        /// While it is true, btnOk_Click silently does nothing.
        /// </summary>
        private bool err;
        private IContainer components;
        private Label lblPLUCategory;
        private Label lblPLUID;
        private Label lblPLUIncoPrice;
        private Label lblPLUInventory;
        private Label lblPLUName;
        private Label lblPLUPrice;
        private Label lblPLUPromptInventory;
        private Label lblPLUPurchasePrice;
        private TextBox txtPLUID;
        private TextBox txtPLUInventory;
        private TextBox txtPLUName;
        private TextBox txtPLUPrice;
        private TextBox txtPLUPromptInventory;
        private TextBox txtPLUPurchasePrice;
        private ComboBox cbbPLUCategory;
        private TextBox txtPLUIncoPrice;

        /// <summary>
        /// An empty GUID means add mode; any other value is the PLU ID used by LoadData and by the
        /// update statement. Title and CurrentOprt are later joined into the caption by InitForm.
        /// </summary>
        public frmSPPLUAdd(string title, string CurrentTool, string GUID)
        {
            this.Title = title;
            this.CurrentOprt = CurrentTool;
            this.SysID = GUID;
            this.InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!this.err)
            {
                string pluID = this.txtPLUID.Text;
                string pluName = this.txtPLUName.Text;
                // The list is DropDownList, so nothing is selected only when no categories loaded
                // or the stored category was not found.
                if (this.cbbPLUCategory.SelectedItem == null)
                {
                    this.cbbPLUCategory.Focus();
                    base.ShowErrorEnterCorrect(this.lblPLUCategory.Text);
                }
                else
                {
                    string category = ((ComboxItem)this.cbbPLUCategory.SelectedItem).Value;
                    string price = this.txtPLUPrice.Text;
                    string purchasePrice = this.txtPLUPurchasePrice.Text;
                    string incomePrice = this.txtPLUIncoPrice.Text;
                    string inventory = this.txtPLUInventory.Text;
                    string promptInventory = this.txtPLUPromptInventory.Text;
                    // Only the ID is required here; empty prices are already rejected by
                    // txtDecimal_Leave, and the name may be blank.
                    if (pluID == "")
                    {
                        this.txtPLUID.Focus();
                        base.ShowErrorEnterCorrect(this.lblPLUID.Text);
                    }
                    else
                    {
                        // Blank inventory values become "0" so the statement always gets a number.
                        if (inventory == "")
                        {
                            inventory = "0";
                        }
                        if (promptInventory == "")
                        {
                            promptInventory = "0";
                        }
                        DataTableReader dataReader = null;
                        bool succeed = true;
                        string sql = "";
                        try
                        {
                            if (!SystemInfo.db.IsOpen)
                            {
                                SystemInfo.db.Open(SystemInfo.ConnStr);
                            }
                            if (this.SysID == "")
                            {
                                dataReader = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.frmSPPLUAdd, new string[] { "8" }));
                                // Adding stops once the count reaches 10000. The early return
                                // still runs the finally block, which closes the reader. The (int)
                                // cast needs an Int32 column, or the catch reports the error.
                                if (dataReader.Read() && (((int)dataReader["mycount"]) >= 10000))
                                {
                                    this.txtPLUID.Focus();
                                    Pub.MessageBoxShow(Pub.GetResText(this.formCode, "Msg001", ""));
                                    return;
                                }
                                dataReader.Close();
                                // Reuses code "3", the same single-record lookup LoadData uses, to
                                // reject an ID that already exists.
                                dataReader = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.frmSPPLUAdd, new string[] { "3", pluID }));
                                if (dataReader.Read())
                                {
                                    this.txtPLUID.Focus();
                                    base.ShowErrorCannotRepeated(this.lblPLUID.Text);
                                    succeed = false;
                                }
                                dataReader.Close();
                                if (succeed)
                                {
                                    // The insert takes the ID first, while the update below takes
                                    // it last. Keep the parameter orders in step with the
                                    // statements.
                                    sql = Pub.GetSQL(DBCode.frmSPPLUAdd, new string[] { "4", pluID, pluName, category, price, purchasePrice, inventory, promptInventory,incomePrice });
                                }
                            }
                            else
                            {
                                sql = Pub.GetSQL(DBCode.frmSPPLUAdd, new string[] { "5", pluName, category, price, purchasePrice, inventory, promptInventory,incomePrice, pluID });
                            }
                            // After a duplicate ID, sql is still empty and succeed is false, so
                            // nothing is executed.
                            if (succeed)
                            {
                                SystemInfo.db.ExecSQL(sql);
                            }
                        }
                        catch (Exception exception)
                        {
                            // On any failure the dialog stays open with the user's input intact.
                            succeed = false;
                            Pub.ShowErrorMsg(exception, sql);
                        }
                        finally
                        {
                            if (dataReader != null)
                            {
                                dataReader.Close();
                            }
                            dataReader = null;
                        }
                        if (succeed)
                        {
                            // Logging, the success message and closing happen only after the
                            // statement ran without an exception.
                            SystemInfo.db.WriteSYLog(base.Text, this.CurrentOprt, sql);
                            Pub.MessageBoxShow(Pub.GetResText(this.formCode, "MsgSaveSucceed", ""), MessageBoxIcon.Asterisk);
                            base.DialogResult = DialogResult.OK;
                            base.Close();
                        }
                    }
                }
            }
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
        /// Wires btnOk_Click and the decimal Leave handlers. txtPLUID is limited to 13 characters
        /// here, and the price boxes start at "0".
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmSPPLUAdd));
            this.lblPLUID = new Label();
            this.txtPLUID = new TextBox();
            this.txtPLUName = new TextBox();
            this.lblPLUName = new Label();
            this.txtPLUPrice = new TextBox();
            this.lblPLUPrice = new Label();
            this.txtPLUPurchasePrice = new TextBox();
            this.lblPLUPurchasePrice = new Label();
            this.txtPLUInventory = new TextBox();
            this.lblPLUInventory = new Label();
            this.txtPLUPromptInventory = new TextBox();
            this.lblPLUPromptInventory = new Label();
            this.cbbPLUCategory = new ComboBox();
            this.lblPLUCategory = new Label();
            this.txtPLUIncoPrice = new TextBox();
            this.lblPLUIncoPrice = new Label();
            base.SuspendLayout();
            this.btnOk.Location = new Point(0xcb, 0x83);
            this.btnOk.Text = "";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.Location = new Point(0x11b, 0x83);
            this.btnCancel.Text = "";
            this.ilTreeState.ImageStream = (ImageListStreamer)manager.GetObject("ilTreeState.ImageStream");
            this.ilTreeState.Images.SetKeyName(0, "T1.bmp");
            this.ilTreeState.Images.SetKeyName(1, "T2.bmp");
            this.ilTreeState.Images.SetKeyName(2, "T3.bmp");
            this.lblPLUID.AutoSize = true;
            this.lblPLUID.Location = new Point(13, 13);
            this.lblPLUID.Name = "lblPLUID";
            this.lblPLUID.Size = new Size(0x29, 12);
            this.lblPLUID.TabIndex = 0x3ea;
            this.lblPLUID.Tag = "PLUID";
            this.lblPLUID.Text = "label1";
            this.txtPLUID.Location = new Point(0x4d, 10);
            this.txtPLUID.MaxLength = 13;
            this.txtPLUID.Name = "txtPLUID";
            this.txtPLUID.Size = new Size(100, 0x15);
            this.txtPLUID.TabIndex = 1;
            this.txtPLUName.Location = new Point(0xff, 10);
            this.txtPLUName.Name = "txtPLUName";
            this.txtPLUName.Size = new Size(100, 0x15);
            this.txtPLUName.TabIndex = 2;
            this.txtPLUName.TextChanged += new EventHandler(this.txtPLUName_TextChanged);
            this.lblPLUName.AutoSize = true;
            this.lblPLUName.Location = new Point(0xbf, 13);
            this.lblPLUName.Name = "lblPLUName";
            this.lblPLUName.Size = new Size(0x29, 12);
            this.lblPLUName.TabIndex = 0x3ec;
            this.lblPLUName.Tag = "PLUName";
            this.lblPLUName.Text = "label2";
            this.txtPLUPrice.Location = new Point(0x4d, 0x3e);
            this.txtPLUPrice.Name = "txtPLUPrice";
            this.txtPLUPrice.Size = new Size(100, 0x15);
            this.txtPLUPrice.TabIndex = 4;
            this.txtPLUPrice.Text = "0";
            this.txtPLUPrice.Leave += new EventHandler(this.txtDecimal_Leave);
            this.lblPLUPrice.AutoSize = true;
            this.lblPLUPrice.Location = new Point(13, 0x41);
            this.lblPLUPrice.Name = "lblPLUPrice";
            this.lblPLUPrice.Size = new Size(0x29, 12);
            this.lblPLUPrice.TabIndex = 0x3ee;
            this.lblPLUPrice.Tag = "PLUPrice";
            this.lblPLUPrice.Text = "label3";
            this.txtPLUPurchasePrice.Location = new Point(0xff, 0x3e);
            this.txtPLUPurchasePrice.Name = "txtPLUPurchasePrice";
            this.txtPLUPurchasePrice.Size = new Size(100, 0x15);
            this.txtPLUPurchasePrice.TabIndex = 5;
            this.txtPLUPurchasePrice.Text = "0";
            this.txtPLUPurchasePrice.Leave += new EventHandler(this.txtDecimal_Leave);
            this.lblPLUPurchasePrice.AutoSize = true;
            this.lblPLUPurchasePrice.Location = new Point(0xbf, 0x41);
            this.lblPLUPurchasePrice.Name = "lblPLUPurchasePrice";
            this.lblPLUPurchasePrice.Size = new Size(0x29, 12);
            this.lblPLUPurchasePrice.TabIndex = 0x3f0;
            this.lblPLUPurchasePrice.Tag = "PLUPurchasePrice";
            this.lblPLUPurchasePrice.Text = "label4";
            this.txtPLUInventory.Location = new Point(0x4d, 0x59);
            this.txtPLUInventory.Name = "txtPLUInventory";
            this.txtPLUInventory.Size = new Size(100, 0x15);
            this.txtPLUInventory.TabIndex = 6;
            this.txtPLUInventory.Text = "0";
            this.lblPLUInventory.AutoSize = true;
            this.lblPLUInventory.Location = new Point(13, 0x5c);
            this.lblPLUInventory.Name = "lblPLUInventory";
            this.lblPLUInventory.Size = new Size(0x29, 12);
            this.lblPLUInventory.TabIndex = 0x3f2;
            this.lblPLUInventory.Tag = "PLUInventory";
            this.lblPLUInventory.Text = "label5";
            this.txtPLUPromptInventory.Location = new Point(0xff, 0x59);
            this.txtPLUPromptInventory.Name = "txtPLUPromptInventory";
            this.txtPLUPromptInventory.Size = new Size(100, 0x15);
            this.txtPLUPromptInventory.TabIndex = 7;
            this.txtPLUPromptInventory.Text = "0";
            this.lblPLUPromptInventory.AutoSize = true;
            this.lblPLUPromptInventory.Location = new Point(0xbf, 0x5c);
            this.lblPLUPromptInventory.Name = "lblPLUPromptInventory";
            this.lblPLUPromptInventory.Size = new Size(0x29, 12);
            this.lblPLUPromptInventory.TabIndex = 0x3f4;
            this.lblPLUPromptInventory.Tag = "PLUPromptInventory";
            this.lblPLUPromptInventory.Text = "label6";
            this.cbbPLUCategory.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbbPLUCategory.FormattingEnabled = true;
            this.cbbPLUCategory.Location = new Point(0x4d, 0x24);
            this.cbbPLUCategory.Name = "cbbPLUCategory";
            this.cbbPLUCategory.Size = new Size(100, 20);
            this.cbbPLUCategory.TabIndex = 3;
            this.lblPLUCategory.AutoSize = true;
            this.lblPLUCategory.Location = new Point(13, 0x27);
            this.lblPLUCategory.Name = "lblPLUCategory";
            this.lblPLUCategory.Size = new Size(0x29, 12);
            this.lblPLUCategory.TabIndex = 0x3f7;
            this.lblPLUCategory.Tag = "PLUCategory";
            this.lblPLUCategory.Text = "label7";
            this.txtPLUIncoPrice.Location = new System.Drawing.Point(255, 36);
            this.txtPLUIncoPrice.Name = "txtPLUIncoPrice";
            this.txtPLUIncoPrice.Size = new System.Drawing.Size(100, 21);
            this.txtPLUIncoPrice.TabIndex = 1016;
            this.txtPLUIncoPrice.Text = "0";
            this.txtPLUIncoPrice.Leave += new EventHandler(this.txtDecimal_Leave);
            this.lblPLUIncoPrice.AutoSize = true;
            this.lblPLUIncoPrice.Location = new System.Drawing.Point(191, 39);
            this.lblPLUIncoPrice.Name = "lblPLUIncoPrice";
            this.lblPLUIncoPrice.Size = new System.Drawing.Size(41, 12);
            this.lblPLUIncoPrice.TabIndex = 1017;
            this.lblPLUIncoPrice.Tag = "PLUIncoPrice";
            this.lblPLUIncoPrice.Text = "label4";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x16f, 0xa4);
            base.Controls.Add(this.txtPLUIncoPrice);
            base.Controls.Add(this.lblPLUIncoPrice);
            base.Controls.Add(this.lblPLUCategory);
            base.Controls.Add(this.cbbPLUCategory);
            base.Controls.Add(this.txtPLUPromptInventory);
            base.Controls.Add(this.lblPLUPromptInventory);
            base.Controls.Add(this.txtPLUInventory);
            base.Controls.Add(this.lblPLUInventory);
            base.Controls.Add(this.txtPLUPurchasePrice);
            base.Controls.Add(this.lblPLUPurchasePrice);
            base.Controls.Add(this.txtPLUPrice);
            base.Controls.Add(this.lblPLUPrice);
            base.Controls.Add(this.txtPLUName);
            base.Controls.Add(this.lblPLUName);
            base.Controls.Add(this.txtPLUID);
            base.Controls.Add(this.lblPLUID);
            base.Name = "frmSPPLUAdd";
            base.Controls.SetChildIndex(this.btnOk, 0);
            base.Controls.SetChildIndex(this.btnCancel, 0);
            base.Controls.SetChildIndex(this.lblPLUID, 0);
            base.Controls.SetChildIndex(this.txtPLUID, 0);
            base.Controls.SetChildIndex(this.lblPLUName, 0);
            base.Controls.SetChildIndex(this.txtPLUName, 0);
            base.Controls.SetChildIndex(this.lblPLUPrice, 0);
            base.Controls.SetChildIndex(this.txtPLUPrice, 0);
            base.Controls.SetChildIndex(this.lblPLUPurchasePrice, 0);
            base.Controls.SetChildIndex(this.txtPLUPurchasePrice, 0);
            base.Controls.SetChildIndex(this.lblPLUInventory, 0);
            base.Controls.SetChildIndex(this.txtPLUInventory, 0);
            base.Controls.SetChildIndex(this.lblPLUPromptInventory, 0);
            base.Controls.SetChildIndex(this.txtPLUPromptInventory, 0);
            base.Controls.SetChildIndex(this.cbbPLUCategory, 0);
            base.Controls.SetChildIndex(this.lblPLUCategory, 0);
            base.Controls.SetChildIndex(this.lblPLUIncoPrice, 0);
            base.Controls.SetChildIndex(this.txtPLUIncoPrice, 0);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// The caption becomes Title followed by the operation in brackets. For example, "PLU" and
        /// "Edit" give "PLU[Edit]". The ID label is shown in red.
        /// </summary>
        protected override void InitForm()
        {
            this.formCode = "SPPLUAdd";
            base.InitForm();
            base.Text = this.Title + "[" + this.CurrentOprt + "]";
            base.SetTextboxNumber(this.txtPLUID);
            base.SetTextboxNumber(this.txtPLUInventory);
            base.SetTextboxNumber(this.txtPLUPromptInventory);
            this.lblPLUID.ForeColor = Color.Red;
            this.LoadData();
            this.txtPLUName.Leave += new EventHandler(this.txtName_Leave);
        }

        private void LoadData()
        {
            DataTableReader dataReader = null;
            try
            {
                if (!SystemInfo.db.IsOpen)
                {
                    SystemInfo.db.Open(SystemInfo.ConnStr);
                }
                // Code "2" returns the categories as DEPTName/DEPTID rows; the name is shown and
                // the ID is kept as the value.
                dataReader = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.frmSPPLUAdd, new string[] { "2" }));
                while (dataReader.Read())
                {
                    ComboxItem item = new ComboxItem(dataReader["DEPTName"].ToString(), dataReader["DEPTID"].ToString());
                    this.DEPT.Add(dataReader["DEPTID"].ToString(), item);
                    this.cbbPLUCategory.Items.Add(item);
                }
                // Preselecting the first category lets a new record pass the category check
                // without a choice.
                if (this.cbbPLUCategory.Items.Count != 0)
                {
                    this.cbbPLUCategory.SelectedIndex = 0;
                }
                if (this.SysID != "")
                {
                    // The ID is the key passed to the update statement, so it cannot be changed in
                    // edit mode.
                    this.txtPLUID.Enabled = false;
                    dataReader.Close();
                    dataReader = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.frmSPPLUAdd, new string[] { "3", this.SysID }));
                    if (dataReader.Read())
                    {
                        this.txtPLUID.Text = dataReader["PLUID"].ToString();
                        this.txtPLUName.Text = dataReader["PLUName"].ToString();
                        this.txtPLUPrice.Text = dataReader["PLUPrice"].ToString();
                        this.txtPLUPurchasePrice.Text = dataReader["PLUPurchasePrice"].ToString();
                        this.txtPLUInventory.Text = dataReader["PLUInventory"].ToString();
                        this.txtPLUPromptInventory.Text = dataReader["PLUPromptInventory"].ToString();
                        this.txtPLUIncoPrice.Text = dataReader["PLUIncomePrice"].ToString();
                        ComboxItem category;
                        // A stored category missing from the list clears the selection, so
                        // btnOk_Click asks the user to choose one.
                        if (this.DEPT.TryGetValue(dataReader["PLUCategory"].ToString(), out category))
                        {
                            this.cbbPLUCategory.SelectedItem = category;
                        }
                        else
                        {
                            this.cbbPLUCategory.SelectedIndex = -1;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Errors are shown and the form stays open with whatever was loaded before the
                // failure.
                Pub.ShowErrorMsg(exception);
            }
            finally
            {
                if (dataReader != null)
                {
                    dataReader.Close();
                }
                dataReader = null;
            }
        }

        /// <summary>
        /// Clears err first, so a valid entry in any decimal box also resets a failure left by
        /// another box.
        /// </summary>
        private void txtDecimal_Leave(object sender, EventArgs e)
        {
            this.err = false;
            TextBox box = (TextBox)sender;
            double result = 0.0;
            // Rejects empty, non-numeric and negative text. For example, "-1" and "abc" both fail,
            // while "0" passes.
            if (((box.Text == "") || !double.TryParse(box.Text, out result)) || (result < 0.0))
            {
                this.err = true;
                box.Focus();
                // Finds the matching label by naming convention. For example, "txtPLUPrice" loses
                // "txt" and becomes "lblPLUPrice". Any new decimal box needs a label named this
                // way.
                base.ShowErrorEnterCorrect(((Label)base.GetControlInstance(this, "lbl" + box.Name.Substring(3))).Text);
            }
            else
            {
                // Rewrites valid input in the RepInfo.DecimalFt format, so the saved text is
                // normalised.
                box.Text = result.ToString(RepInfo.DecimalFt);
            }
        }

        private void txtPLUName_TextChanged(object sender, EventArgs e)
        {
            // Limits the name to 20 bytes in Encoding.Default rather than 20 characters.
            int byteCount = Encoding.Default.GetByteCount(this.txtPLUName.Text);
            int maxlength = 20;
            byte[] bytes = Encoding.Default.GetBytes(this.txtPLUName.Text);
            if (byteCount > maxlength)
            {
                // Keeps only the characters that fit in the first 20 bytes. If each character
                // takes two bytes, 11 characters give 22 bytes; the decoder counts 10 characters
                // in 20 bytes, so the text is cut to 10. Setting Text raises this handler again,
                // but the shorter text is then within the limit.
                this.txtPLUName.Text = this.txtPLUName.Text.Substring(0, Encoding.Default.GetDecoder().GetCharCount(bytes, 0, maxlength, false));
                this.txtPLUName.SelectionStart = maxlength;
            }
        }
    }
}
