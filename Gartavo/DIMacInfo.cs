/*
 * Manages registers listed in a grid and runs commands against them. It adds and edits entries
 * through a separate dialog, writes each selected register's clock, and opens data and report
 * screens for the current row. It also clears sales records after a confirmation. It builds on
 * frmDIMacBase, which supplies the column layout, row selection through InitMacList, per-row
 * results through SetMacResult and the IsExec flag that a form close uses to stop a batch. Each
 * batch method runs in the same order: build the connection list, mark the run active, talk to
 * each register in turn through SystemInfo.objECR, then write one log entry and re-enable the
 * form.
 */
namespace Gartavo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using HSECR;

    public class frmDIMacInfo : frmDIMacBase
    {
        private IContainer components;
        private OpenFileDialog dlgOpen;
        private SaveFileDialog dlgSave;
        private TextBox txtMsg;

        /// <summary>
        /// formCode is the key under which this form's texts (Msg001, Msg002, ErrorSelectMacOprt)
        /// are looked up. It and the toolbar state are set before base.InitForm, which builds the
        /// columns and the query and then loads the grid.
        /// </summary>
        protected override void InitForm()
        {
            this.formCode = "DIMacInfo";
            base.SetToolItemState("ItemImport", false);
            base.SetToolItemState("ItemExport", false);
            base.SetToolItemState("ItemPrint", false);
            base.SetToolItemState("ItemTAG1", true);
            base.SetToolItemState("ItemTAG2", true);
            base.SetToolItemState("ItemTAG3", true);
            base.SetToolItemState("ItemTAG4", true);
            base.SetToolItemState("ItemTAG5", true);
            base.SetToolItemState("ItemTAG7", true);
            base.InitForm();
        }

        public frmDIMacInfo()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Opens the add dialog with an empty serial. The grid is reloaded only when the dialog
        /// returns OK, so a cancelled add leaves the view as it was.
        /// </summary>
        protected override void ExecItemAdd()
        {
            base.ExecItemAdd();
            if (new frmDIMacInfoAdd(base.Text, base.CurrentTool, "").ShowDialog() == DialogResult.OK)
            {
                base.ExecItemRefresh();
            }
        }

        /// <summary>
        /// Passes the current row's MacSN as text. With no current binding row, GetMacSN returns 0,
        /// so the dialog receives "0".
        /// </summary>
        protected override void ExecItemEdit()
        {
            base.ExecItemEdit();
            if (new frmDIMacInfoAdd(base.Text, base.CurrentTool, base.GetMacSN().ToString()).ShowDialog() == DialogResult.OK)
            {
                base.ExecItemRefresh();
            }
        }

        /// <summary>
        /// Writes the local clock to each register in the list. DateTime.Now is read again at each
        /// write, so later registers in the batch get a slightly later time.
        /// </summary>
        protected override void ExecItemTAG1()
        {
            // TAG1, TAG4 and TAG5 repeat the loop in ExecMacOprt inline instead of going through
            // ExecMacCommand.
            bool result;
            string macMsg = "";
            string refMsg = "";
            // With true, only checked rows are taken, or the single row when the grid holds one.
            // InitMacList shows its own message when nothing is selected, so a false result just
            // ends the method.
            if (base.InitMacList(true))
            {
                // IsExec marks a run in progress. The FormClosing handler in the base clears it,
                // and that is what ends the loop early.
                this.IsExec = true;
                base.RefreshForm(false);
                // now marks the start of the current register's step and is reset after each one,
                // so range is that register's own elapsed time.
                DateTime now = DateTime.Now;
                string range = "";
                for (int i = 0; i < this.connList.Count; i++)
                {
                    TConnInfo current = this.connList[i];
                    base.RefreshMsg(this.CurrentTool + "[" + current.MacSN.ToString() + "]......");
                    // Init points the shared ECR object at this register, so the write and the
                    // ErrMsg read below refer to it.
                    SystemInfo.objECR.Init(current);
                    result = SystemInfo.objECR.WriteDateTime(false, DateTime.Now);
                    range = "    " + base.Pub.GetDateDiffTimes(now, DateTime.Now);
                    if (refMsg != "")
                    {
                        refMsg = "[" + refMsg + "]";
                    }
                    // The row's result cell shows the outcome, blue on success and red on failure.
                    // macMsg gathers one piece per register, e.g. MacSN 7 adds "<MacSN
                    // header>=7:<ErrMsg>;".
                    this.SetMacResult(current.MacSN, result, refMsg + SystemInfo.objECR.ErrMsg + range);
                    macMsg = macMsg + base.GetMacMsg(current.MacSN) + ":" + refMsg + SystemInfo.objECR.ErrMsg + ";";
                    // DoEvents lets the grid repaint and lets a pending close run its handler
                    // before IsExec is tested.
                    Application.DoEvents();
                    now = DateTime.Now;
                    if (!this.IsExec)
                    {
                        break;
                    }
                }
                // A single log row covers the whole run, including one stopped early. After that
                // the form is re-enabled and the status line cleared.
                SystemInfo.db.WriteSYLog(base.Text, this.CurrentTool, macMsg);
                this.IsExec = false;
                base.RefreshForm(true);
                base.RefreshMsg("");
            }
        }

        /// <summary>
        /// Opens the data screen for the current binding row. When RowDataToConnInfo returns null
        /// it has already told the user, so nothing more is done.
        /// </summary>
        protected override void ExecItemTAG2()
        {
            TConnInfo conn = this.RowDataToConnInfo();
            if (conn != null)
            {
                new frmPubloadData(conn).ShowDialog();
            }
        }

        /// <summary>
        /// Same pattern as TAG2, for the report screen.
        /// </summary>
        protected override void ExecItemTAG3()
        {
            TConnInfo conn = this.RowDataToConnInfo();
            if (conn != null)
            {
                new frmPubloadRep(conn).ShowDialog();
            }
        }

        protected override void ExecItemTAG4()
        {
            // Each clear operation proceeds only when the user answers yes to its question; the
            // same test guards TAG5.
            if (base.Pub.MessageBoxShowQuestion(base.Pub.GetResText(this.formCode, "Msg001", "")) && base.InitMacList(true))
            {
                bool result;
                string macMsg = "";
                string refMsg = "";
                this.IsExec = true;
                base.RefreshForm(false);
                DateTime now = DateTime.Now;
                string range = "";
                for (int i = 0; i < this.connList.Count; i++)
                {
                    TConnInfo current = this.connList[i];
                    base.RefreshMsg(this.CurrentTool + "[" + current.MacSN.ToString() + "]......");
                    SystemInfo.objECR.Init(current);
                    // Argument 1 selects the clear performed by this tool.
                    result = SystemInfo.objECR.ClearSalesRecord(1);
                    range = "    " + base.Pub.GetDateDiffTimes(now, DateTime.Now);
                    if (refMsg != "")
                    {
                        refMsg = "[" + refMsg + "]";
                    }
                    this.SetMacResult(current.MacSN, result, refMsg + SystemInfo.objECR.ErrMsg + range);
                    macMsg = macMsg + base.GetMacMsg(current.MacSN) + ":" + refMsg + SystemInfo.objECR.ErrMsg + ";";
                    Application.DoEvents();
                    now = DateTime.Now;
                    if (!this.IsExec)
                    {
                        break;
                    }
                }
                // Logged under CurrentTool as it is when the loop ends.
                SystemInfo.db.WriteSYLog(base.Text, this.CurrentTool, macMsg);
                this.IsExec = false;
                base.RefreshForm(true);
                base.RefreshMsg("");
            }
        }

        protected override void ExecItemTAG5()
        {
            if (base.Pub.MessageBoxShowQuestion(base.Pub.GetResText(this.formCode, "Msg002", "")) && base.InitMacList(true))
            {
                bool result;
                string macMsg = "";
                string refMsg = "";
                this.IsExec = true;
                base.RefreshForm(false);
                DateTime now = DateTime.Now;
                string range = "";
                for (int i = 0; i < this.connList.Count; i++)
                {
                    TConnInfo current = this.connList[i];
                    base.RefreshMsg(this.CurrentTool + "[" + current.MacSN.ToString() + "]......");
                    SystemInfo.objECR.Init(current);
                    // Differs from TAG4 only in the question asked (Msg002) and the argument 2
                    // passed here.
                    result = SystemInfo.objECR.ClearSalesRecord(2);
                    range = "    " + base.Pub.GetDateDiffTimes(now, DateTime.Now);
                    if (refMsg != "")
                    {
                        refMsg = "[" + refMsg + "]";
                    }
                    this.SetMacResult(current.MacSN, result, refMsg + SystemInfo.objECR.ErrMsg + range);
                    macMsg = macMsg + base.GetMacMsg(current.MacSN) + ":" + refMsg + SystemInfo.objECR.ErrMsg + ";";
                    Application.DoEvents();
                    now = DateTime.Now;
                    if (!this.IsExec)
                    {
                        break;
                    }
                }
                SystemInfo.db.WriteSYLog(base.Text, this.CurrentTool, macMsg);
                this.IsExec = false;
                base.RefreshForm(true);
                base.RefreshMsg("");
            }
        }

        /// <summary>
        /// Deletion is keyed on the MacSN in grid column 1 of that row, using statement code "1" of
        /// DI_MacInfo. The statement is appended to sql instead of being run here.
        /// </summary>
        protected override void GetDelSql(int rowIndex, ref List<string> sql)
        {
            sql.Add(base.Pub.GetSQL(DBCode.DI_MacInfo, new string[] { "1", this.dataGrid[1, rowIndex].Value.ToString() }));
        }

        /// <summary>
        /// The base result is discarded. The message names the register as "&lt;MacSN
        /// header&gt;=&lt;value&gt;", the same shape GetMacMsg produces.
        /// </summary>
        protected override string GetDelMsg(int rowIndex)
        {
            base.GetDelMsg(rowIndex);
            return (this.dataGrid.Columns[1].HeaderText + "=" + this.dataGrid[1, rowIndex].Value.ToString());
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
        /// Adds a read-only, vertically scrolling multiline text box docked at the bottom.
        /// SetChildIndex 0 places it at the front of the z-order among the inherited controls.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmDIMacInfo));
            this.txtMsg = new TextBox();
            this.dlgOpen = new OpenFileDialog();
            this.dlgSave = new SaveFileDialog();
            this.bindingSource.BeginInit();
            this.SuspendLayout();
            this.ilTreeState.ImageStream = (ImageListStreamer) resources.GetObject("ilTreeState.ImageStream");
            this.ilTreeState.Images.SetKeyName(0, "T1.bmp");
            this.ilTreeState.Images.SetKeyName(1, "T2.bmp");
            this.ilTreeState.Images.SetKeyName(2, "T3.bmp");
            this.txtMsg.Dock = DockStyle.Bottom;
            this.txtMsg.Location = new Point(0, 0xc3);
            this.txtMsg.Multiline = true;
            this.txtMsg.Name = "txtMsg";
            this.txtMsg.ReadOnly = true;
            this.txtMsg.ScrollBars = ScrollBars.Vertical;
            this.txtMsg.Size = new Size(0x228, 100);
            this.txtMsg.TabIndex = 9;
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.ClientSize = new Size(0x228, 0x146);
            this.Controls.Add(this.txtMsg);
            this.Icon = (Icon) resources.GetObject("$this.Icon");
            this.Name = "frmDIMacInfo";
            this.Controls.SetChildIndex(this.txtMsg, 0);
            this.bindingSource.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
