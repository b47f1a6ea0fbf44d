using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Windows.Forms;
using HSECR;

namespace Gartavo
{
    /// <summary>
    /// Runs one transfer on the registers the user checks, with each one's result in its row:
    /// flag 0 sends a screen's table to them, flag 1 fetches that screen's data from them (kept in
    /// Fetched for the screen to take), flag 2 fetches a report's data (the sales and that
    /// report's table) and closes with OK. The registers answer through SystemInfo.objECR.
    /// </summary>
    public class frmPubDownloadAll : frmDIMacBase
    {
        /// <summary>The report tables that each report screen's fetch fills, beside the sales data.</summary>
        private static readonly Dictionary<string, string> ReportTables = new Dictionary<string, string>
        {
            ["ReportCAT"] = "RPT_CAT", ["ReportDPLU"] = "RPT_DPLU", ["ReportCashier"] = "RPT_Cash",
        };
        private readonly string title;
        private readonly string tool;
        private readonly string dataCode;
        private readonly DataTable data;
        private readonly int flag;
        public readonly List<byte[]> Fetched = new List<byte[]>();

        public frmPubDownloadAll(string title, string tool, DataTable dt, string formCode, int flag)
            : this(title, tool, formCode, flag)
        {
            data = dt;
        }

        public frmPubDownloadAll(string title, string tool, string formCode, int flag)
        {
            this.title = title;
            this.tool = tool;
            dataCode = formCode;
            this.flag = flag;
            ShowFlag = flag == 0 ? 0 : 1;
            ClientSize = new System.Drawing.Size(780, 330);
        }

        protected override void InitForm()
        {
            formCode = "PubDownloadAll";
            foreach (string item in new[] { "ItemAdd", "ItemEdit", "ItemDelete", "ItemRefresh" })
            {
                SetToolItemState(item, false);
            }
            SetToolItemState("ItemTAG1", true);
            SetToolItemState("ItemTAG7", true);
            base.InitForm();
            Text = title + "[" + tool + "]";
        }

        /// <summary>The file that holds a screen's data in a register.</summary>
        public static string FileName(string formCode)
        {
            return UsbFiles.ContainsKey(formCode) ? UsbFiles[formCode] : formCode.ToUpper() + ".TXT";
        }

        /// <summary>What a register takes for a screen's list: USBFile records where they exist, else text.</summary>
        private byte[] DataToSend()
        {
            if (!UsbFiles.ContainsKey(dataCode))
            {
                return RegisterFile.Write(dataCode, data);
            }
            string file = Path.GetTempFileName();
            File.Delete(file);
            Write2USB(dataCode, data, file, UsbDecimals());
            return File.Exists(file) ? File.ReadAllBytes(file) : new byte[0];
        }

        protected override void ExecItemTAG1()
        {
            ExecMacOprt((byte)flag);
            if (flag != 0 && Fetched.Count > 0)
            {
                DialogResult = DialogResult.OK;
            }
        }

        protected override bool ExecMacCommand(byte flag, int MacSN, ref string MacMsg)
        {
            MacMsg = "";
            byte[] bytes = null;
            string table;
            try
            {
                if (flag == 0)
                {
                    return SystemInfo.objECR.WriteFile(FileName(dataCode), DataToSend());
                }
                if (flag == 1)
                {
                    if (!SystemInfo.objECR.ReadFile(FileName(dataCode), ref bytes)) return false;
                    Fetched.Add(bytes);
                    return true;
                }
                if (!SystemInfo.objECR.ReadFile(TECR.SalesFile, ref bytes)) return false;
                int count = RegisterFile.Load(bytes, MacSN, "RPT_Sales", "RPT_SalesBase");
                if (ReportTables.TryGetValue(dataCode, out table))
                {
                    if (!SystemInfo.objECR.ReadFile(TECR.ReportFile, ref bytes)) return false;
                    count += RegisterFile.Load(bytes, MacSN, table);
                }
                Fetched.Add(bytes);
                MacMsg = count.ToString();
                return true;
            }
            catch (System.Exception ex)
            {
                MacMsg = ex.Message;
                return false;
            }
        }
    }
}
