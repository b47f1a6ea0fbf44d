using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Gartavo
{
    /// <summary>
    /// Edits the lines that the registers print on their receipt (Receipt: position, text or the
    /// logo, alignment and size) and the receipt's logo (Logo: the picture and its two flags);
    /// saves them and sends the lines to the registers. frmSPExternalReceiptEdit does the same for
    /// the receipt of the external printer.
    /// </summary>
    public class frmSPReceiptEdit : frmBaseDialog
    {
        protected int kind = 0;
        private readonly List<Receipt> lines = new List<Receipt>();
        private readonly Logo logo = new Logo();
        private readonly DataGridView dgvLines = new DataGridView
        {
            Name = "dgvLines", Location = new Point(12, 12), Size = new Size(560, 250), AllowUserToAddRows = false,
            AllowUserToDeleteRows = false, RowHeadersVisible = false,
        };
        private readonly PictureBox picLogo = new PictureBox { Name = "picLogo", Location = new Point(12, 272), Size = new Size(160, 60), BorderStyle = BorderStyle.FixedSingle, SizeMode = PictureBoxSizeMode.Zoom };
        private readonly CheckBox chkLogoReversal = new CheckBox { Name = "chkLogoReversal", Tag = "LogoReversal", Location = new Point(280, 272), AutoSize = true };
        private readonly CheckBox chkAutoInvert = new CheckBox { Name = "chkAutoInvert", Tag = "AutoInvert", Location = new Point(280, 296), AutoSize = true };
        private readonly Button btnLoadLogo = new Button { Name = "btnLoadLogo", Tag = "LoadLogo", Location = new Point(180, 272), Size = new Size(90, 23) };
        private readonly Button button1 = new Button { Name = "button1", Tag = "Write2Machine", Location = new Point(12, 342), Size = new Size(110, 23) };

        public frmSPReceiptEdit()
        {
            Controls.AddRange(new Control[] { dgvLines, picLogo, chkLogoReversal, chkAutoInvert, btnLoadLogo, button1 });
            btnOk.Location = new Point(416, 342);
            btnCancel.Location = new Point(497, 342);
            btnOk.Click += (s, e) =>
            {
                if (!Save()) return;
                Pub.MessageBoxShow(Pub.GetResText(formCode, "MsgSaveSucceed"), MessageBoxIcon.Information);
                DialogResult = DialogResult.OK;
                Close();
            };
            button1.Click += button1_Click;
            btnLoadLogo.Click += (s, e) =>
            {
                using (OpenFileDialog dlg = new OpenFileDialog { Filter = "Pictures|*.bmp;*.png;*.jpg;*.gif" })
                {
                    if (dlg.ShowDialog() == DialogResult.OK) LoadLogo(dlg.FileName);
                }
            };
            ClientSize = new Size(584, 377);
        }

        protected override void InitForm()
        {
            formCode = GetType().Name.Substring(3);
            base.InitForm();
            Text = Pub.GetResText(formCode, "mnu" + formCode, "", "Main");
            dgvLines.Columns.Add(new DataGridViewTextBoxColumn { Name = "ReceiptID", ReadOnly = true, Width = 40 });
            AddChoice("Location", 2);
            dgvLines.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Ispic", Width = 40 });
            dgvLines.Columns.Add(new DataGridViewTextBoxColumn { Name = "Text", Width = 200 });
            AddChoice("TextAlign", 3);
            AddChoice("TextSize", 3);
            foreach (DataGridViewColumn column in dgvLines.Columns)
            {
                column.HeaderText = Pub.GetResText("SPReceiptEdit", column.Name);
            }
            LoadData();
        }

        /// <summary>A column that offers the texts key0, key1... of a numbered choice.</summary>
        private void AddChoice(string key, int count)
        {
            DataGridViewComboBoxColumn column = new DataGridViewComboBoxColumn { Name = key, Width = 90 };
            for (int i = 0; i < count; i++) column.Items.Add(Pub.GetResText("SPReceiptEdit", key + i));
            dgvLines.Columns.Add(column);
        }

        private string Choice(string key, int index)
        {
            return (string)((DataGridViewComboBoxColumn)dgvLines.Columns[key]).Items[index];
        }

        /// <summary>The index of the line's choice; a line whose choice was not made keeps its previous value.</summary>
        private int ChoiceIndex(DataGridViewRow row, string key, int previous)
        {
            int index = ((DataGridViewComboBoxColumn)dgvLines.Columns[key]).Items.IndexOf(row.Cells[key].Value);
            return index < 0 ? previous : index;
        }

        private void LoadData()
        {
            try
            {
                DataTableReader dr = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.SPReceipt, "0", kind.ToString()));
                while (dr.Read())
                {
                    Receipt line = new Receipt
                    {
                        ReceiptID = Convert.ToInt32(dr["ReceiptID"]), Location = Convert.ToInt32(dr["Location"]), Ispic = Pub.ValueToBool(dr["Ispic"]),
                        Text = dr["ReceiptText"].ToString(), TextAlign = Convert.ToInt32(dr["TextAlign"]), TextSize = Convert.ToInt32(dr["TextSize"]),
                    };
                    lines.Add(line);
                    dgvLines.Rows.Add(line.ReceiptID, Choice("Location", line.Location), line.Ispic, line.Text, Choice("TextAlign", line.TextAlign), Choice("TextSize", line.TextSize));
                }
                dr = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.SPReceipt, "2", (kind + 1).ToString()));
                if (dr.Read())
                {
                    logo.No = kind + 1;
                    logo.Pic = dr["LogoPic"].ToString() == "" ? null : Convert.FromBase64String(dr["LogoPic"].ToString());
                    chkLogoReversal.Checked = logo.LogoReversal = Pub.ValueToBool(dr["LogoReversal"]);
                    chkAutoInvert.Checked = logo.AutoInvert = Pub.ValueToBool(dr["AutoInvert"]);
                    ShowLogo();
                }
            }
            catch (Exception ex)
            {
                Pub.ShowErrorMsg(ex);
            }
        }

        private void ShowLogo()
        {
            picLogo.Image = logo.Pic == null ? null : Image.FromStream(new MemoryStream(logo.Pic));
        }

        /// <summary>The logo's picture, from a file the user chose.</summary>
        internal void LoadLogo(string fileName)
        {
            logo.Pic = File.ReadAllBytes(fileName);
            ShowLogo();
        }

        /// <summary>Saves the lines and the logo; a line that prints the logo needs its picture.</summary>
        private bool Save()
        {
            dgvLines.EndEdit();
            foreach (DataGridViewRow row in dgvLines.Rows)
            {
                Receipt line = lines[row.Index];
                line.Location = ChoiceIndex(row, "Location", line.Location);
                line.Ispic = Pub.ValueToBool(row.Cells["Ispic"].Value);
                line.Text = Convert.ToString(row.Cells["Text"].Value);
                line.TextAlign = ChoiceIndex(row, "TextAlign", line.TextAlign);
                line.TextSize = ChoiceIndex(row, "TextSize", line.TextSize);
            }
            if (lines.Any(l => l.Ispic) && logo.Pic == null)
            {
                ShowErrorEnterCorrect(Pub.GetResText("SPReceiptEdit", "Logo"));
                return false;
            }
            logo.LogoReversal = chkLogoReversal.Checked;
            logo.AutoInvert = chkAutoInvert.Checked;
            List<string> sql = lines.Select(l => Pub.GetSQL(DBCode.SPReceipt, "1", l.Location.ToString(), l.Ispic.ToString(), l.Text,
                l.TextAlign.ToString(), l.TextSize.ToString(), kind.ToString(), l.ReceiptID.ToString())).ToList();
            sql.Add(Pub.GetSQL(DBCode.SPReceipt, "3", logo.Pic == null ? "" : Convert.ToBase64String(logo.Pic), logo.LogoReversal.ToString(), logo.AutoInvert.ToString(), (kind + 1).ToString()));
            try
            {
                SystemInfo.db.ExecSQL(sql);
            }
            catch (Exception ex)
            {
                Pub.ShowErrorMsg(ex, sql);
                return false;
            }
            SystemInfo.db.WriteSYLog(Text, btnOk.Text, sql);
            return true;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (!Save()) return;
            DataTable dt = SystemInfo.db.GetDataTable(Pub.GetSQL(DBCode.SPReceipt, "0", kind.ToString()));
            new frmPubDownloadAll(Text, button1.Text, dt, formCode, 0).ShowDialog();
        }
    }

    /// <summary>The receipt of the external printer.</summary>
    public class frmSPExternalReceiptEdit : frmSPReceiptEdit
    {
        public frmSPExternalReceiptEdit()
        {
            kind = 1;
        }
    }
}
