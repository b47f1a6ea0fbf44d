using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Gartavo
{
    /// <summary>The signing list (SP_Signing), on the pattern of the taste and founding customer lists.</summary>
    public class frmSPSigning : frmBaseMDIChildGrid
    {
        protected override void InitForm()
        {
            formCode = "SPSigning";
            ClientSize = new System.Drawing.Size(552, 326);
            AddColumn(1, "SelectCheck", false, false, 1, 60);
            AddColumn(0, "SigningID", false, true, 0);
            AddColumn(0, "SigningName", false, false, 0);
            ImportFieldList = new string[] { "SigningID", "SigningName" };
            SetToolItemState("ItemImport", true);
            SetToolItemState("ItemExport", true);
            SetToolItemState("ItemPrint", false);
            SetToolItemState("ItemLine1", true);
            SetToolItemState("ItemTAG1", true);
            SetToolItemState("ItemTAG2", true);
            SetToolItemState("ItemTAG7", true);
            base.InitForm();
            ExecItemRefresh();
        }

        protected override void ExecItemAdd()
        {
            base.ExecItemAdd();
            if (new frmSPSigningAdd(Text, CurrentTool, "").ShowDialog() == DialogResult.OK)
            {
                ExecItemRefresh();
                ExecItemAdd();
            }
        }

        protected override void ExecItemEdit()
        {
            base.ExecItemEdit();
            if (new frmSPSigningAdd(Text, CurrentTool, ((DataRowView)bindingSource.Current).Row["SigningID"].ToString()).ShowDialog() == DialogResult.OK)
            {
                ExecItemRefresh();
            }
        }

        protected override void ExecItemRefresh()
        {
            QuerySQL = Pub.GetSQL(DBCode.SPSigning, "0");
            base.ExecItemRefresh();
        }

        protected override void GetDelSql(int rowIndex, ref List<string> sql)
        {
            sql.Add(Pub.GetSQL(DBCode.SPSigning, "1", dataGrid[1, rowIndex].Value.ToString()));
        }

        protected override string GetDelMsg(int rowIndex)
        {
            return dataGrid.Columns[1].HeaderText + "=" + dataGrid[1, rowIndex].Value.ToString() + ","
                + dataGrid.Columns[2].HeaderText + "=" + dataGrid[2, rowIndex].Value.ToString();
        }

        public override bool ProcessImportData(DataRow row, List<string> sys, List<string> src, ref string ErrorMsg)
        {
            bool result = base.ProcessImportData(row, sys, src, ref ErrorMsg);
            string id = "", name = "";
            for (int i = 0; i < sys.Count; i++)
            {
                if (sys[i] == "SigningID") id = row[src[i]].ToString().Trim();
                else if (sys[i] == "SigningName") name = ToSBC(row[src[i]].ToString().Trim());
            }
            int number;
            if (!int.TryParse(id, out number) || number <= 0)
            {
                ErrorMsg = GetEnterCorrect("SigningID", id);
                return false;
            }
            string sql = "";
            try
            {
                sql = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.SPSigning, "2", id)).Read()
                    ? Pub.GetSQL(DBCode.SPSigning, "4", name, id) : Pub.GetSQL(DBCode.SPSigning, "3", id, name);
                SystemInfo.db.ExecSQL(sql);
            }
            catch (Exception ex)
            {
                Pub.ShowErrorMsg(ex, sql);
                return false;
            }
            SystemInfo.db.WriteSYLog(Text, CurrentTool, sql);
            return result;
        }
    }
}
