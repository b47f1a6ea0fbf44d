/*
 * Edits five function-name labels held in a fixed five-slot array. LoadData fills the array from
 * query "1" of DBCode.SPFunctionName and copies it into the five text boxes. Both buttons first
 * call write2DB, which copies the boxes back into the array and writes one statement per slot. The
 * OK button then logs those statements and closes; the other button re-reads the saved rows and
 * passes them to frmPubDownloadAll.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
namespace Gartavo
{
    public partial class frmSPFunctionName : frmBaseDialog
    {
        #region 构造
        /// <summary>
        /// Shared by LoadData and write2DB. Slot i belongs to text box i+1 and to the number i+1 in
        /// the save statements; a slot with no row stays "".
        /// </summary>
        string[] FunctionName = new string[]{"", "", "", "", ""};
        public frmSPFunctionName()
        {
            InitializeComponent();
        }
        #endregion
        #region 初始化
        protected override void InitForm()
        {
            formCode = "SPFunctionName";
            base.InitForm();
            // The window title comes from the resource "mnuSPFunctionName".
            this.Text = Pub.GetResText(formCode, "mnu" + formCode, "", "Main");
            LoadData();
        }
        #endregion
        #region 载入数据
        private void LoadData()
        {
            DataTableReader dbReader = null;
            try
            {
                if (!SystemInfo.db.IsOpen)
                {
                    SystemInfo.db.Open(SystemInfo.ConnStr);
                }
                dbReader = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.SPFunctionName, "1"));
                int i = 0;
                // Rows fill slots in read order. If there are fewer than five rows, the trailing
                // slots stay "" and clear the designer's default text in their boxes. A sixth row
                // would index past the array and end in the catch below.
                while (dbReader.Read())
                {
                    FunctionName[i] = dbReader["FunctionName"].ToString();
                    i++;
                }
            }
            catch (Exception ex)
            {
                Pub.ShowErrorMsg(ex);
            }
            finally
            {
                if (dbReader != null)
                {
                    dbReader.Close();
                }
                dbReader = null;
            }
            // Runs even after an error, so the boxes show whatever slots were filled before it.
            this.txtFunctionName1.Text = FunctionName[0];
            this.txtFunctionName2.Text = FunctionName[1];
            this.txtFunctionName3.Text = FunctionName[2];
            this.txtFunctionName4.Text = FunctionName[3];
            this.txtFunctionName5.Text = FunctionName[4];

        }
        #endregion
        #region 按钮事件
        private void btnOk_Click(object sender, EventArgs e)
        {
            List<string> sql = new List<string>();
            // write2DB fills sql by reference, so the same statements that were executed are the
            // ones written to the log.
            if (write2DB(ref sql))
            {
                SystemInfo.db.WriteSYLog(this.Text, CurrentOprt, sql);
                Pub.MessageBoxShow(Pub.GetResText(formCode, "MsgSaveSucceed", ""), MessageBoxIcon.Information);
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {
            List<string> sql = new List<string>();
            //保存数据
            if (!write2DB(ref sql)) return;
            DataTable dt = SystemInfo.db.GetDataTable(Pub.GetSQL(DBCode.SPFunctionName, "1"));
            frmPubDownloadAll frm = new frmPubDownloadAll(this.Text, Pub.GetResText(formCode, "ItemTAG1", ""), dt, formCode, 0);
            frm.ShowDialog();
        }
        #endregion
        #region 写数据库过程
        private Boolean write2DB(ref List<string> sql)
        {
            //1、功能方向
            FunctionName[0] = this.txtFunctionName1.Text;
            //2、功能方向
            FunctionName[1] = this.txtFunctionName2.Text;
            //3、功能方向
            FunctionName[2] = this.txtFunctionName3.Text;
            //4、功能方向
            FunctionName[3] = this.txtFunctionName4.Text;
            //5、功能方向
            FunctionName[4] = this.txtFunctionName5.Text;



            DataTableReader dbReader = null;
            Boolean succeed = true;
            try
            {
                if (!SystemInfo.db.IsOpen)
                {
                    SystemInfo.db.Open(SystemInfo.ConnStr);
                }
                for (int i = 0; i < FunctionName.Length; i++)
                {
                    // For example, the third box yields the statement for slot "3". All five
                    // statements then go to ExecSQL as one list.
                    sql.Add(Pub.GetSQL(DBCode.SPFunctionName, "3", FunctionName[i], (i + 1).ToString()));
                }
                if (succeed)
                {
                    SystemInfo.db.ExecSQL(sql);
                }
            }
            catch (Exception ex)
            {
                succeed = false;
                // Returning false stops the callers from logging, closing or opening the download
                // form.
                Pub.ShowErrorMsg(ex, sql);
                return succeed;
            }
            finally
            {
                if (dbReader != null)
                {
                    dbReader.Close();
                }
                dbReader = null;
            }
            return succeed;
        }
        #endregion
    }
}
