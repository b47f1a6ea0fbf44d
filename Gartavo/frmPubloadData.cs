using System;
using System.Drawing;
using System.Windows.Forms;
using HSECR;

namespace Gartavo
{
    /// <summary>Fetches the sales data that one register holds into RPT_Sales and RPT_SalesBase.</summary>
    public class frmPubloadData : frmBaseDialog
    {
        private readonly TConnInfo conn;
        protected string fileName = TECR.SalesFile;
        protected string[] tables = { "RPT_Sales", "RPT_SalesBase" };
        private readonly Label lblMsg = new Label { Name = "lblMsg", Location = new Point(12, 15), Size = new Size(300, 40) };

        public frmPubloadData(TConnInfo conn)
        {
            this.conn = conn;
            Controls.Add(lblMsg);
            btnOk.Location = new Point(156, 65);
            btnCancel.Location = new Point(237, 65);
            btnOk.Click += btnOk_Click;
            ClientSize = new Size(324, 100);
        }

        protected override void InitForm()
        {
            formCode = GetType().Name.Substring(3);
            base.InitForm();
            Text = Pub.GetResText(formCode, "Title");
            lblMsg.Text = string.Format(Pub.GetResText(formCode, "MsgConfirm"), conn.MacSN);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            byte[] data = null;
            int count;
            SystemInfo.objECR.Init(conn);
            if (!SystemInfo.objECR.ReadFile(fileName, ref data))
            {
                Pub.MessageBoxShow(SystemInfo.objECR.ErrMsg);
                return;
            }
            try
            {
                count = RegisterFile.Load(data, conn.MacSN, tables);
            }
            catch (Exception ex)
            {
                Pub.ShowErrorMsg(ex);
                return;
            }
            string msg = string.Format(Pub.GetResText(formCode, "MsgDone"), count, conn.MacSN);
            SystemInfo.db.WriteSYLog(Text, btnOk.Text, msg);
            Pub.MessageBoxShow(msg, MessageBoxIcon.Information);
            DialogResult = DialogResult.OK;
            Close();
        }
    }

    /// <summary>Fetches the reports that one register holds into the report tables.</summary>
    public class frmPubloadRep : frmPubloadData
    {
        public frmPubloadRep(TConnInfo conn) : base(conn)
        {
            fileName = TECR.ReportFile;
            tables = new[] { "RPT_CAT", "RPT_DPLU", "RPT_Cash" };
        }
    }
}
