/*
 * Lets the user pick a replacement for one keyboard key. LoadData reads every key definition into
 * keyboradlist. The class combo is then filled with five resource texts and set from the incoming
 * key's code, and that selection change makes initcbb fill the key combo with the keys whose codes
 * fall in that class's range. Picking a key stores it in the public Keyboradbt and shows it on the
 * preview button. OK ends the dialog with DialogResult.OK, and the caller reads Keyboradbt.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
namespace Gartavo
{
    #region 　界面类的定义
    /// <summary>
    /// frmSPKeyboardEdit类
    /// </summary>
    public partial class frmSPKeyboardEdit : frmBaseDialog
    {
        #region 构造
        /// <summary>
        /// Holds every key read by query "2" of DBCode.SPKeyboard; initcbb filters this list for
        /// each class.
        /// </summary>
        private List<myKeyborad> keyboradlist = new List<myKeyborad>();
        /// <summary>
        /// Starts as the key passed in and is replaced each time the user picks a key in the key
        /// combo.
        /// </summary>
        public myKeyborad Keyboradbt;

        /// <summary>
        /// frmSPKeyboardEdit构造函数
        /// </summary>
        public frmSPKeyboardEdit(string title, myKeyborad kb)
        {
            this.Title = title;
            this.Keyboradbt = kb;
            InitializeComponent();
        }
        #endregion
        #region 初始化
        protected override void InitForm()
        {
            formCode = "SPKeyboardEdit";
            base.InitForm();
            this.Text = Title + "[" + CurrentOprt + "]";
            // Must run before SelectedIndex is set below. That assignment raises
            // cbbKeyClass_SelectedIndexChanged, and initcbb filters keyboradlist, so the list has
            // to be filled first.
            LoadData();
            cbbKeyClass.Items.Add(Pub.GetResText(formCode, "KVALbase", ""));
            cbbKeyClass.Items.Add(Pub.GetResText(formCode, "KVALTAST", ""));
            cbbKeyClass.Items.Add(Pub.GetResText(formCode, "KVALSUIT", ""));
            cbbKeyClass.Items.Add(Pub.GetResText(formCode, "KVALDEPT", ""));
            cbbKeyClass.Items.Add(Pub.GetResText(formCode, "KVALDPLU", ""));
            

            // A code below 65 gives class 0, 65–79 class 1, 80–95 class 2, 96–160 class 3, and 161
            // or above class 4. For example, Code 70 selects index 1.
            cbbKeyClass.SelectedIndex = Keyboradbt.Code < 65 ? 0 : Keyboradbt.Code <= 79 ? 1 : Keyboradbt.Code <= 95 ? 2 : Keyboradbt.Code < 161 ? 3 : 4;
            // SelectedText sets the combo's edit text, not its selected item, so Keyboradbt stays
            // the passed key until the user picks another.
            cbbKeyButton.SelectedText = Keyboradbt.ToString();
            button.Text = Keyboradbt.ToString();
        }
        #endregion
        #region 加载数据
        /// <summary>
        /// 初始化下拉框
        /// </summary>
        private void initcbb(int index)
        {
            // Clearing first drops the keys of the previously chosen class.
            cbbKeyButton.Items.Clear();

            switch (index)
            {
                case 0:
                    for (int i = 0; i < keyboradlist.Count; i++)
                    {
                        if (keyboradlist[i].Code < 65)
                        {
                            cbbKeyButton.Items.Add(keyboradlist[i]);
                        }
                    }
                    break;
                case 1:
                    for (int i = 0; i < keyboradlist.Count; i++)
                    {
                        if (keyboradlist[i].Code <= 79 && keyboradlist[i].Code >= 65)
                        {
                            cbbKeyButton.Items.Add(keyboradlist[i]);
                        }
                    }
                    break;
                case 2:
                    for (int i = 0; i < keyboradlist.Count; i++)
                    {
                        // Class 2 lists codes 81–95, class 3 lists 97–156 and class 4 lists
                        // 161–220. A code outside every case's range is not listed.
                        if (keyboradlist[i].Code <= 95 && keyboradlist[i].Code >= 81)
                        {
                            cbbKeyButton.Items.Add(keyboradlist[i]);
                        }
                    }
                    break;
                case 3:
                    for (int i = 0; i < keyboradlist.Count; i++)
                    {
                        if (keyboradlist[i].Code <= 156 && keyboradlist[i].Code >= 97)
                        {
                            cbbKeyButton.Items.Add(keyboradlist[i]);
                        }
                    }
                    break; 
                case 4:
                    for (int i = 0; i < keyboradlist.Count; i++)
                    {
                        if (keyboradlist[i].Code <= 220 && keyboradlist[i].Code >=161)
                        {
                            cbbKeyButton.Items.Add(keyboradlist[i]);
                        }
                    }
                    break;
            }
            
        }
        /// <summary>
        /// LoadData
        /// </summary>
        private void LoadData()
        {
            DataTableReader dbReader = null;
            try
            {
                myKeyborad kb = null;
                if (!SystemInfo.db.IsOpen)
                {
                    SystemInfo.db.Open(SystemInfo.ConnStr);
                }
                dbReader = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.SPKeyboard, "2"));
                while (dbReader.Read())
                {
                    // KeyboardCode is unboxed straight to int, so the column must come back as an
                    // int; any other type throws into the catch.
                    kb = new myKeyborad(
                        (int)dbReader["KeyboardCode"],
                        dbReader["KeyboardDefine"].ToString(),
                        "");

                    keyboradlist.Add(kb);
                }
                return;
            }
            catch (Exception ex)
            {
                Pub.ShowErrorMsg(ex);
                return;
            }
            finally
            {
                if (dbReader != null)
                {
                    dbReader.Close();
                }
                dbReader = null;
            }
        }
        #endregion

        private void cbbKeyButton_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo holds myKeyborad objects, so the selected item casts straight back.
            this.Keyboradbt = (myKeyborad)cbbKeyButton.SelectedItem;
            button.Text = Keyboradbt.ToString();
        }

       
        private void btnOk_Click(object sender, EventArgs e)
        {
            // No database write happens here; the chosen key is returned only through Keyboradbt.
            Pub.MessageBoxShow(Pub.GetResText(formCode, "MsgSaveSucceed", ""), MessageBoxIcon.Information);
            this.DialogResult = DialogResult.OK;
            this.Hide();
        }

        private void cbbKeyClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex matches the case numbers in initcbb, so the order of the five
            // Items.Add calls in InitForm decides which code range each label shows.
            initcbb(cbbKeyClass.SelectedIndex);
       }

       

    }
    #endregion
}
