/*
 * Provides the shared grid and batch logic for register forms. InitForm builds a fixed column
 * layout and the load query. InitMacList turns selected grid rows into TConnInfo connections, and
 * ExecMacOprt walks them, calling the overridable ExecMacCommand for each register. Results go
 * back into the grid through SetMacResult and into one log entry per run. connList and IsExec are
 * shared with derived forms: IsExec is true during a run and is cleared by the closing handler to
 * stop it. Several helpers read connection data by fixed column position, so they depend on the
 * column order set in InitForm.
 */
namespace Gartavo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using HSECR;

    public class frmDIMacBase : frmBaseMDIChildGrid
    {
        private IContainer components;
        /// <summary>
        /// Rebuilt by InitMacList before every run; batch loops here and in derived forms iterate
        /// it.
        /// </summary>
        protected List<TConnInfo> connList = new List<TConnInfo>();
        /// <summary>
        /// Tool name captured when ExecMacOprt starts, used for the status line and the log.
        /// </summary>
        private string currOprt = "";
        /// <summary>
        /// True while a batch loop runs. Each loop checks it after every register and stops when it
        /// is false.
        /// </summary>
        protected bool IsExec = false;
        /// <summary>
        /// Chooses the join fragment in InitForm: 1 selects "101" and 255 selects "102". Any other
        /// value, including the default 0, adds none. It must be set before InitForm runs.
        /// </summary>
        protected int QueryFlag = 0;
        /// <summary>
        /// 0 adds a MacResult column, 1 adds a MacDataCount column, and other values add neither.
        /// Derived forms must set it before InitForm, since the column is added there.
        /// </summary>
        protected int ShowFlag = 0;

        protected override void InitForm()
        {
            // The column order here fixes the positions read elsewhere: 0 select box, 1 MacSN, 2
            // MacTypeID, 4 connection type, 5 IP, 6 port, 7 password, and 9 the column added
            // below.
            this.dataGrid.Columns.Clear();
            base.AddColumn(1, "SelectCheck", false, false, 1, 60);
            base.AddColumn(0, "MacSN", false, 0);
            base.AddColumn(0, "MacTypeID", true, false, 0);
            base.AddColumn(0, "MacTypeName", true, false, 0);
            base.AddColumn(0, "MacConnType", false, false, 0);
            base.AddColumn(0, "MacIP", false, false, 0);
            base.AddColumn(0, "MacPort", false, false, 0);
            base.AddColumn(0, "MacConnPWD", true, false, 0);
            base.AddColumn(0, "MacDesc", false, false, 0);
            // Index 9 is whichever of these two columns is added, and SetMacResult writes to that
            // index.
            if (this.ShowFlag == 0)
            {
                base.AddColumn(0, "MacResult", false, false, 0);
            }
            else if (this.ShowFlag == 1)
            {
                base.AddColumn(0, "MacDataCount", false, false, 100);
            }
            base.InitForm();
            string colJoinSQL = "";
            switch (this.QueryFlag)
            {
                case 1:
                    colJoinSQL = base.Pub.GetSQL(DBCode.DI_MacInfo, new string[] { "101" });
                    break;

                case 0xff:
                    colJoinSQL = base.Pub.GetSQL(DBCode.DI_MacInfo, new string[] { "102" });
                    break;
            }
            // The fragment, possibly empty, is the second argument of statement "0".
            // ExecItemRefresh then loads the grid with the resulting query.
            base.QuerySQL = base.Pub.GetSQL(DBCode.DI_MacInfo, new string[] { "0", colJoinSQL });
            this.ExecItemRefresh();
        }

        public frmDIMacBase()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Clearing IsExec makes a running loop stop after its current register. The close itself
        /// is refused whenever the grid is disabled.
        /// </summary>
        private void frmDIMacBase_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.IsExec)
            {
                this.IsExec = false;
            }
            e.Cancel = !this.dataGrid.Enabled;
        }

        /// <summary>
        /// Builds a connection from a grid row by column position. Convert throws if the MacSN cell
        /// is not an int or the MacTypeID cell is not a number from 0 to 255.
        /// </summary>
        protected TConnInfo RowDataToConnInfo(int RowIndex)
        {
            int elementNo = Convert.ToInt32(this.dataGrid[1, RowIndex].Value.ToString());
            byte optID = Convert.ToByte(this.dataGrid[2, RowIndex].Value.ToString());
            string connType = this.dataGrid[4, RowIndex].Value.ToString();
            string connIP = this.dataGrid[5, RowIndex].Value.ToString();
            string connPort = this.dataGrid[6, RowIndex].Value.ToString();
            string macPwd = this.dataGrid[7, RowIndex].Value.ToString();
            return base.Pub.ValueToDIConnInfo(elementNo, connType, connIP, connPort, macPwd);
        }

        protected void RowToConnInfo(int RowIndex)
        {
            this.connList.Add(this.RowDataToConnInfo(RowIndex));
        }

        protected bool InitMacList(bool IsMac)
        {
            for (int i = 0; i < this.dataGrid.RowCount; i++)
            {
                // Clears every row's result text first. An empty result leaves the cell's color
                // unchanged.
                this.SetMacResult(Convert.ToInt32(this.dataGrid[1, i].Value.ToString()), true, "");
            }
            this.connList.Clear();
            // A one-row grid is used whether or not its box is checked.
            if (this.dataGrid.RowCount == 1)
            {
                this.RowToConnInfo(0);
            }
            else
            {
                for (int row = 0; row < this.dataGrid.RowCount; row++)
                {
                    // EditedFormattedValue reflects a checkbox change still being edited, so a
                    // tick just made counts before it is committed.
                    if (base.Pub.ValueToBool(this.dataGrid[0, row].EditedFormattedValue))
                    {
                        this.RowToConnInfo(row);
                    }
                }
            }
            if ((this.connList.Count == 0) && !IsMac)
            {
                // With IsMac false and nothing checked, the current row alone is used.
                this.RowToConnInfo(this.dataGrid.CurrentRow.Index);
            }
            // The message is shown here, so callers only need to return on false.
            if (this.connList.Count == 0)
            {
                base.Pub.MessageBoxShow(base.Pub.GetResText(this.formCode, "ErrorSelectMacOprt", ""));
            }
            return (this.connList.Count > 0);
        }

        /// <summary>
        /// Updates only the first row whose MacSN text equals the number's text. A non-empty result
        /// is prefixed with the active tool name, e.g. tool "Sync" and "OK" give "Sync: OK".
        /// </summary>
        protected void SetMacResult(int MacSN, bool state, string result)
        {
            for (int i = 0; i < this.dataGrid.RowCount; i++)
            {
                if (this.dataGrid[1, i].Value.ToString() == MacSN.ToString())
                {
                    if (result == "")
                    {
                        this.dataGrid[9, i].Value = result;
                    }
                    else
                    {
                        this.dataGrid[9, i].Value = this.CurrentTool + ": " + result;
                        if (state)
                        {
                            this.dataGrid[9, i].Style.ForeColor = Color.Blue;
                        }
                        else
                        {
                            this.dataGrid[9, i].Style.ForeColor = Color.Red;
                        }
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Shortcut for a run that requires checked rows.
        /// </summary>
        protected void ExecMacOprt(byte flag)
        {
            this.ExecMacOprt(flag, true);
        }

        protected void ExecMacOprt(byte flag, bool IsMac)
        {
            // currOprt is captured before the run so the status line and the log name the tool
            // that started it.
            this.currOprt = this.CurrentTool;
            bool result;
            string macMsg = "";
            string refMsg = "";
            if (this.InitMacList(IsMac))
            {
                this.IsExec = true;
                base.RefreshForm(false);
                DateTime now = DateTime.Now;
                string range = "";
                for (int i = 0; i < this.connList.Count; i++)
                {
                    TConnInfo current = this.connList[i];
                    base.RefreshMsg(this.currOprt + "[" + current.MacSN.ToString() + "]......");
                    SystemInfo.objECR.Init(current);
                    // The override performs the command for this register and can hand back extra
                    // text through refMsg.
                    result = this.ExecMacCommand(flag, current.MacSN, ref refMsg);
                    range = "    " + base.Pub.GetDateDiffTimes(now, DateTime.Now);
                    // With IsMac true, the cell and the log show the register's ErrMsg. With
                    // false, the cell shows only the saved/failed text plus the elapsed time, and
                    // refMsg goes into the log alone.
                    if (IsMac)
                    {
                        if (refMsg != "")
                        {
                            refMsg = "[" + refMsg + "]";
                        }
                        this.SetMacResult(current.MacSN, result, refMsg + SystemInfo.objECR.ErrMsg + range);
                        macMsg = macMsg + this.GetMacMsg(current.MacSN) + ":" + refMsg + SystemInfo.objECR.ErrMsg + ";";
                    }
                    else if (result)
                    {
                        this.SetMacResult(current.MacSN, result, base.Pub.GetResText(this.formCode, "MsgSaveSucceed", "") + range);
                        macMsg = macMsg + this.GetMacMsg(current.MacSN) + ":" + base.Pub.GetResText(this.formCode, "MsgSaveSucceed", "") + refMsg + ";";
                    }
                    else
                    {
                        this.SetMacResult(current.MacSN, result, base.Pub.GetResText(this.formCode, "MsgSaveFailed", "") + range);
                        macMsg = macMsg + this.GetMacMsg(current.MacSN) + ":" + base.Pub.GetResText(this.formCode, "MsgSaveFailed", "") + refMsg + ";";
                    }
                    Application.DoEvents();
                    now = DateTime.Now;
                    if (!this.IsExec)
                    {
                        break;
                    }
                }
                // Logged under currOprt, the tool captured at the start, even if CurrentTool
                // changed during the run.
                SystemInfo.db.WriteSYLog(base.Text, this.currOprt, macMsg);
                this.IsExec = false;
                base.RefreshForm(true);
                base.RefreshMsg("");
            }
        }

        /// <summary>
        /// The default does nothing and reports failure with an empty message. Derived forms
        /// override it and act on flag.
        /// </summary>
        protected virtual bool ExecMacCommand(byte flag, int MacSN, ref string MacMsg)
        {
            MacMsg = "";
            return false;
        }

        /// <summary>
        /// Example: a column header "SN" and MacSN 12 give "SN=12".
        /// </summary>
        protected string GetMacMsg(int MacSN)
        {
            return (this.dataGrid.Columns[1].HeaderText + "=" + MacSN.ToString());
        }

        /// <summary>
        /// Reads MacSN by column name from the current binding row and returns 0 when there is
        /// none. Convert throws on a non-numeric value.
        /// </summary>
        protected int GetMacSN()
        {
            DataRowView row = (DataRowView) this.bindingSource.Current;
            if (row == null)
            {
                return 0;
            }
            return Convert.ToInt32(row.Row["MacSN"].ToString());
        }

        /// <summary>
        /// Reads the current binding row by column position, so the query's column order must match
        /// the grid layout. With no current row it asks for a register and returns null.
        /// </summary>
        protected TConnInfo RowDataToConnInfo()
        {
            DataRowView row = (DataRowView) this.bindingSource.Current;
            if (row == null)
            {
                base.Pub.MessageBoxShow(base.Pub.GetResText(this.formCode, "ErrorSelectMacOprt", ""));
                return null;
            }
            int elementNo = Convert.ToInt32(row.Row[1].ToString());
            byte optID = Convert.ToByte(row.Row[2].ToString());
            string connType = row.Row[4].ToString();
            string connIP = row.Row[5].ToString();
            string connPort = row.Row[6].ToString();
            string macPwd = row.Row[7].ToString();
            return base.Pub.ValueToDIConnInfo(elementNo, connType, connIP, connPort, macPwd);
        }

        /// <summary>
        /// Same lookup as GetMacSN for MacTypeID; 0 when there is no current row.
        /// </summary>
        protected byte GetMacType()
        {
            DataRowView row = (DataRowView) this.bindingSource.Current;
            if (row == null)
            {
                return 0;
            }
            return Convert.ToByte(row.Row["MacTypeID"].ToString());
        }

        /// <summary>
        /// A negative index returns 0; otherwise column 2 of that row is parsed as a byte.
        /// </summary>
        protected byte GetMacType(int rowIndex)
        {
            if (rowIndex < 0)
            {
                return 0;
            }
            return Convert.ToByte(this.dataGrid[2, rowIndex].Value.ToString());
        }

        /// <summary>
        /// Matches on the MacSN text exactly, so "07" does not match "7". Returns 0 when no row
        /// matches.
        /// </summary>
        protected byte GetMacType(string MacSN)
        {
            byte macType = 0;
            for (int i = 0; i < this.dataGrid.RowCount; i++)
            {
                if (this.dataGrid[1, i].Value.ToString() == MacSN)
                {
                    macType = Convert.ToByte(this.dataGrid[2, i].Value.ToString());
                    break;
                }
            }
            return macType;
        }

        /// <summary>
        /// Reads the server date first. If that read fails, no write is attempted and false is
        /// returned. The value written is DateTime.Now at the time of the call.
        /// </summary>
        protected bool SyncTime(byte MacType)
        {
            bool result = false;
            DateTime svrDateTime = new DateTime();
            if (SystemInfo.db.GetServerDate(ref svrDateTime))
            {
                result = SystemInfo.objECR.WriteDateTime(false, DateTime.Now);
            }
            return result;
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
        /// Wiring frmDIMacBase_FormClosing here applies the stop-and-refuse rule to every derived
        /// form.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmDIMacBase));
            this.bindingSource.BeginInit();
            this.SuspendLayout();
            this.ilTreeState.ImageStream = (ImageListStreamer) resources.GetObject("ilTreeState.ImageStream");
            this.ilTreeState.Images.SetKeyName(0, "T1.bmp");
            this.ilTreeState.Images.SetKeyName(1, "T2.bmp");
            this.ilTreeState.Images.SetKeyName(2, "T3.bmp");
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.ClientSize = new Size(0x228, 0x146);
            this.Icon = (Icon) resources.GetObject("$this.Icon");
            this.Name = "frmDIMacBase";
            this.FormClosing += new FormClosingEventHandler(this.frmDIMacBase_FormClosing);
            this.bindingSource.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
