/*
 * Dialog that adds or edits a package record made of up to ten PLU lines, each with a PLU ID and a
 * quantity. The constructor stores the caption, tool name and record key, then gathers the ten ID
 * boxes and ten quantity spinners into arrays so that later loops can work on a line by its index.
 * InitForm limits the ID boxes to numbers and calls LoadData, which fills the PLU lookup and the
 * tax list and, in edit mode, copies the stored record into the controls. While the form is open,
 * changing the item count enables the first N lines and clears the rest, and typing an ID shows
 * the matching PLU name. btnOk_Click validates the input, builds an insert or an update SQL, runs
 * it and logs it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Gartavo
{
    public partial class frmSPPackagesAdd : Gartavo.frmBaseDialog
    {
        /// <summary>
        /// Maps PLUID to PLUName and is filled once in LoadData. It shows names as IDs are typed
        /// and rejects unknown IDs on save; a duplicate PLUID in the query result makes Add throw,
        /// which LoadData's catch reports.
        /// </summary>
        private Dictionary<String, String> PLU = new Dictionary<string, string>();

        /// <summary>
        /// Keyed by the full TaxID, while each ComboxItem holds only the last character of that
        /// TaxID as its Value (see 811).
        /// </summary>
        private Dictionary<String, ComboxItem> Tax = new Dictionary<string, ComboxItem>();

        /// <summary>
        /// Index 0 to 9 holds the controls numbered 1 to 10; this order must match the column
        /// suffixes read in LoadData and the field order in btnOk_Click.
        /// </summary>
        private TextBox[] txtPackagesPLUID;
        private NumericUpDown[] nudPackagesPLUNo;

        /// <summary>
        /// SysID is an empty string in add mode; otherwise it is the key of the record to edit, as
        /// the checks at 819 and 958 show.
        /// </summary>
        public frmSPPackagesAdd(String title, String CurrentTool, String GUID)
        {
            this.Title = title;
            this.CurrentOprt = CurrentTool;
            this.SysID = GUID;

            InitializeComponent();

            // Built after InitializeComponent, because the control fields are still null before
            // that call.
            txtPackagesPLUID = new TextBox[]
            {   //存储PLUID控件
                txtPackagesPLUID1, txtPackagesPLUID2, txtPackagesPLUID3, txtPackagesPLUID4,txtPackagesPLUID5,
                txtPackagesPLUID6, txtPackagesPLUID7, txtPackagesPLUID8, txtPackagesPLUID9,txtPackagesPLUID10
            };

            nudPackagesPLUNo = new NumericUpDown[] 
            {//存储数量控件
                nudPackagesPLUNo1,nudPackagesPLUNo2,nudPackagesPLUNo3,nudPackagesPLUNo4,nudPackagesPLUNo5,
                nudPackagesPLUNo6,nudPackagesPLUNo7,nudPackagesPLUNo8,nudPackagesPLUNo9,nudPackagesPLUNo10             
            };
        }

        protected override void InitForm()
        {
            // formCode is later passed to Pub.GetResText for this dialog's messages.
            this.formCode = Gartavo.Cons.spPackagesAdd;
            base.InitForm();
            // Caption example: title "Packages" and tool "Edit" give "Packages[Edit]".
            this.Text = Title + "[" + CurrentOprt + "]";
            
            //控制编码TextBox只能输入数值
            SetTextboxNumber(txtPackagesID);
            for (int i = 0; i < txtPackagesPLUID.Length; i++)
            {
                SetTextboxNumber(txtPackagesPLUID[i]);
            }

            LoadData();

            this.txtPackagesName.Leave += new EventHandler(base.txtName_Leave);
        }

        //加载编辑项的数据
        private void LoadData()
        {
            DataTableReader dr = null;
            try
            {
                // The shared connection is opened only when it is closed, so an open connection is
                // reused.
                if (!SystemInfo.db.IsOpen) SystemInfo.db.Open(SystemInfo.ConnStr);

                //把PLU信息存储在 Dictionary 中
                dr = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.spPackages, "4"));
                while (dr.Read())
                {
                    PLU.Add(dr["PLUID"].ToString(), dr["PLUName"].ToString());
                }
                // The first reader is closed before dr is reused for the tax query.
                if (dr != null) dr.Close();

                //把TaxName加载到Combobox中
                dr = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.spTax, "4"));
                while (dr.Read())
                {
                    // Value is the last character of TaxID, so TaxID "12" gives "2". An empty
                    // TaxID makes Substring throw, and the catch below reports it.
                    ComboxItem cb = new ComboxItem(dr["TaxName"].ToString(), dr["TaxID"].ToString().Substring(dr["TaxID"].ToString().Length - 1, 1));
                    Tax.Add(dr["TaxID"].ToString(), cb);
                    cbbPackagesTaxName.Items.Add(cb);
                }
                if (dr != null) dr.Close();

                // Selects the tenth tax entry by default. With fewer than ten rows this throws,
                // and the catch reports it, so edit data is not loaded.
                cbbPackagesTaxName.SelectedIndex = 9;

                if (SysID != "")
                {
                    // The ID is the record key and the update passes it as a key argument, so it
                    // stays read-only while editing.
                    txtPackagesID.Enabled = false;

                    //组合商品数据
                    dr = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.spPackages, "3", SysID));
                    if (dr.Read())
                    {
                        txtPackagesID.Text = dr["PackagesID"].ToString();
                        txtPackagesName.Text = dr["PackagesName"].ToString();
                        txtPackagesprice.Text = dr["Packagesprice"].ToString();
                        ComboxItem cb;
                        if (Tax.TryGetValue((dr["PackagesTaxID"].ToString()), out cb))
                        {
                            cbbPackagesTaxName.SelectedItem = cb;
                        }
                        else
                        {
                            cbbPackagesTaxName.SelectedItem = 9;
                        }
                        chkPackagesAdditional.Checked = Pub.ValueToBool(dr["PackagesAdditional"].ToString());
                        chkPackagesAppendPrint.Checked = Pub.ValueToBool(dr["PackagesAppendPrint"].ToString());
                        chkPackagesDiscount.Checked = Pub.ValueToBool(dr["PackagesDiscount"].ToString());
                        chkPackagesRetail.Checked = Pub.ValueToBool(dr["PackagesRetail"].ToString());
                        // The count must be set before the PLU lines are filled, because
                        // ValueChanged clears every line at or beyond the count. The cast requires
                        // an int column.
                        nudPackagesItem.Value = (int)dr["PackagesItem"];

                        String strPackagesPLUID = "PackagesPLUID";
                        for (int i = 0; i < this.txtPackagesPLUID.Length; i++)
                        {
                            // i = 0 reads column "PackagesPLUID1". Setting Text raises
                            // TextChanged, which fills the matching name box from PLU.
                            txtPackagesPLUID[i].Text = dr[strPackagesPLUID + (i + 1).ToString()].ToString();
                        }

                        String strPackagesPLUNo = "PackagesPLUNo";
                        for (int i = 0; i < this.nudPackagesPLUNo.Length; i++)
                        {
                            // Text is set here, not Value, so the spinner shows the stored string
                            // as it is.
                            nudPackagesPLUNo[i].Text = dr[strPackagesPLUNo + (i + 1).ToString()].ToString();
                        }
                    }
                }
            }
            catch (Exception x)
            {
                Pub.ShowErrorMsg(x);
                return;
            }
            finally
            {
                // This also runs after the return in catch, and it closes whichever reader was
                // opened last.
                if (dr != null) dr.Close();
                dr = null;
            }
        }

        private void txtDecimal_Leave(object sender, EventArgs e)
        {   //TextBox失去焦点时判断里面顿输入数字是否有误
            // Each Leave resets the flag, so one correct entry clears an earlier error.
            err = false;
            TextBox tb = (TextBox)sender;
            double v;
            // Only non-empty text that parses to a value of zero or more is accepted.
            if ((tb.Text != "") && (double.TryParse(tb.Text, out v)) && (v >= 0))
            {
                // Rewrites the number in the shared decimal format, so "5" is shown with the
                // configured decimals.
                tb.Text = v.ToString(Gartavo.RepInfo.DecimalFt);
                return;
            }
            err = true;
            tb.Focus();
            // The label is found by swapping the "txt" prefix for "lbl", so txtPackagesprice gives
            // lblPackagesprice.
            ShowErrorEnterCorrect(((Label)GetControlInstance(this, "lbl" + tb.Name.Substring(3))).Text);
        }

        /// <summary>
        /// Set by the price box's Leave check; while it is true, btnOk_Click saves nothing.
        /// </summary>
        private bool err = false;

        private void btnOk_Click(object sender, EventArgs e)
        {   //保存调
            if (err) return;
            //取得数据
            String PackagesID, PackagesName, PackagesTaxID, Packagesprice, PackagesItem;

            String PackagesAppendPrint, PackagesRetail, PackagesDiscount, PackagesAdditional;

            String[] PackagesPLUID = new String[10], PackagesPLUNo = new String[10];

            PackagesID = txtPackagesID.Text;

            PackagesName = txtPackagesName.Text;

            PackagesTaxID = "0";

            // Stores the combo item's Value, the last TaxID character, rather than the full TaxID.
            PackagesTaxID = ((ComboxItem)cbbPackagesTaxName.SelectedItem).Value;

            Packagesprice = txtPackagesprice.Text;

            PackagesItem = nudPackagesItem.Value.ToString();

            PackagesPLUID = new String[]
            {   
                txtPackagesPLUID1.Text,txtPackagesPLUID2.Text,txtPackagesPLUID3.Text,txtPackagesPLUID4.Text,txtPackagesPLUID5.Text,
                txtPackagesPLUID6.Text,txtPackagesPLUID7.Text,txtPackagesPLUID8.Text,txtPackagesPLUID9.Text,txtPackagesPLUID10.Text
            };

            // Cleared lines carry "" here, because 1026 blanks the spinner text.
            PackagesPLUNo = new String[]
            {
                nudPackagesPLUNo1.Text,nudPackagesPLUNo2.Text,nudPackagesPLUNo3.Text,nudPackagesPLUNo4.Text,nudPackagesPLUNo5.Text,
                nudPackagesPLUNo6.Text,nudPackagesPLUNo7.Text,nudPackagesPLUNo8.Text,nudPackagesPLUNo9.Text,nudPackagesPLUNo10.Text
            };

            // bool.ToString produces "True" or "False" for the SQL template.
            PackagesAppendPrint = chkPackagesAppendPrint.Checked.ToString();

            PackagesRetail = chkPackagesRetail.Checked.ToString();

            PackagesDiscount = chkPackagesDiscount.Checked.ToString();

            PackagesAdditional = chkPackagesAdditional.Checked.ToString();

            int v;

            // The ID must be an integer from 1 to 50; for example "0", "51" and "ab" are all
            // rejected.
            if (PackagesID == "" || !int.TryParse(PackagesID, out v) || v <= 0 || v > 50)
            { //判断编码是否为空，是否有误
                txtPackagesID.Focus();
                Pub.MessageBoxShow(Pub.GetResText(formCode, "Error001"));
                return;
            }

            // Only the first PackagesItem lines are checked: a count of 3 checks indices 0 to 2,
            // and a count of 0 checks nothing.
            for (Int32 i = 0; i < Convert.ToInt32(PackagesItem); i++)
            {  //判断所有数据中输入的PLUID是否存在
                String PLUName;

                if (!PLU.TryGetValue(PackagesPLUID[i], out PLUName))
                {
                    txtPackagesPLUID[i].Focus();
                    // Every line reports its error with the shared PLU ID column header.
                    ShowErrorEnterCorrect(lblPackagesPLUID1.Text);
                    return;
                }
            }

            DataTableReader dr = null;
            Boolean bOk = true;
            String strSQL = "";
            try
            {
                if (!SystemInfo.db.IsOpen) SystemInfo.db.Open(SystemInfo.ConnStr);

                // In add mode the same query "3" used to load a record by SysID is reused to find
                // an existing record with this ID.
                if (SysID == "")
                {
                    //检查是否有重复编码
                    dr = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.spPackages, "3", PackagesID));
                    // A duplicate sets bOk to false, so no SQL runs and the dialog stays open.
                    if (dr.Read())
                    {
                        txtPackagesID.Focus();
                        ShowErrorCannotRepeated(lblPackagesID.Text);
                        bOk = false;
                    }
                    dr.Close();
                    
                    //保存数据库
                    if (bOk)
                        strSQL = Pub.GetSQL(DBCode.spPackages, "5",
                            PackagesID, PackagesName, PackagesAppendPrint, PackagesRetail,
                            PackagesDiscount, PackagesAdditional, Packagesprice,
                            PackagesItem, PackagesPLUID[0], PackagesPLUID[1], PackagesPLUID[2],
                            PackagesPLUID[3], PackagesPLUID[4], PackagesPLUID[5], PackagesPLUID[6],
                            PackagesPLUID[7], PackagesPLUID[8], PackagesPLUID[9], PackagesPLUNo[0],
                            PackagesPLUNo[1], PackagesPLUNo[2], PackagesPLUNo[3], PackagesPLUNo[4],
                            PackagesPLUNo[5], PackagesPLUNo[6], PackagesPLUNo[7], PackagesPLUNo[8],
                            PackagesPLUNo[9], PackagesTaxID);

                }
                else
                { //编辑
                    // Template "6" omits the leading ID and instead takes PackagesID just before
                    // the tax value.
                    strSQL = Pub.GetSQL(DBCode.spPackages, "6",
                                PackagesName, PackagesAppendPrint, PackagesRetail,
                                PackagesDiscount, PackagesAdditional, Packagesprice,
                                PackagesItem, PackagesPLUID[0], PackagesPLUID[1], PackagesPLUID[2],
                                PackagesPLUID[3], PackagesPLUID[4], PackagesPLUID[5], PackagesPLUID[6],
                                PackagesPLUID[7], PackagesPLUID[8], PackagesPLUID[9], PackagesPLUNo[0],
                                PackagesPLUNo[1], PackagesPLUNo[2], PackagesPLUNo[3], PackagesPLUNo[4],
                                PackagesPLUNo[5], PackagesPLUNo[6], PackagesPLUNo[7], PackagesPLUNo[8],
                                PackagesPLUNo[9], PackagesID, PackagesTaxID);
                }
                
                //执行保存
                if (bOk) SystemInfo.db.ExecSQL(strSQL);
            }
            catch (Exception x)
            {
                // On failure the dialog stays open and the error shows the SQL that was tried.
                bOk = false;
                Pub.ShowErrorMsg(x, strSQL);
            }
            finally
            {
                if (dr != null) dr.Close();
                dr = null;
            }

            if (bOk)
            {
                // The log entry and the success message happen only after the SQL has run without
                // an exception.
                SystemInfo.db.WriteSYLog(this.Text, CurrentOprt, strSQL);
                Pub.MessageBoxShow(Pub.GetResText(formCode, "MsgSaveSucceed"),MessageBoxIcon.Information);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void nudPackagesItem_ValueChanged(object sender, EventArgs e)
        {   //每当改变变数量时，从第一个PLUID控件开始计数到增加数量使所有控件可用
            // A count of 3 blanks indices 3 to 9, which are controls 4 to 10. Blanking an ID
            // raises TextChanged, which also blanks its name box.
            Int32 itemCount = (Int32)(nudPackagesItem.Value);
            // Everything is disabled first so that lowering the count also disables the lines past
            // it.
            EnabledPLUID(false);  //先使所有控件不可用
            for (Int32 i = itemCount; i < this.txtPackagesPLUID.Length; i++)
            {
                txtPackagesPLUID[i].Text = "";
                nudPackagesPLUNo[i].Text = "";
            }

            // The group starts disabled in the designer. The first count change enables it, and
            // nothing here disables it again.
            if (!gbPackagesGroup.Enabled)
                gbPackagesGroup.Enabled = true;

            //所有之前的都可用
            for (Int32 i = 0; i < itemCount; i++)
            {
                txtPackagesPLUID[i].Enabled = true;
                nudPackagesPLUNo[i].Enabled = true;
            }
        }

        private void EnabledPLUID(Boolean enabled)
        {   // 控制所有的PLUID和数量控件
            for (Int32 i = 0; i < this.txtPackagesPLUID.Length; i++)
            {
                txtPackagesPLUID[i].Enabled = enabled;
                nudPackagesPLUNo[i].Enabled = enabled;
            }
        }

        private void txtPackagesPLUID_TextChanged(object sender, EventArgs e)
        {   //当 PLUID 改变时检查是否存在
            String PLUName;
            // The name box is found by replacing "ID" with "Name", so txtPackagesPLUID3 gives
            // txtPackagesPLUName3.
            TextBox tbn = (TextBox)GetControlInstance(gbPackagesGroup, ((TextBox)sender).Name.Replace("ID", "Name"));
            if (PLU.TryGetValue(((TextBox)sender).Text, out PLUName))
            {
                tbn.Text = PLUName;
            }
            else
            {
                tbn.Text = "";
            }
        }

        private void nudPackagesPLUNo_EnabledChanged(object sender, EventArgs e)
        {   // 当控件打开重新写入value
            NumericUpDown nud = (NumericUpDown)sender;
            // On re-enable the Text is rewritten from Value, so a line blanked at 1026 shows its
            // last value again, at least 1.
            if (nud.Enabled) nud.Text = nud.Value.ToString();
        }
    }
}
