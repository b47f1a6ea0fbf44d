/*
 * Edits eight numbered advertisement lines in a dialog. LoadData reads rows from query "4" into
 * the shared AdvertisementName buffer and then into the eight text boxes. write2DB copies the
 * boxes back into the buffer and builds one query "5" statement per line. InitForm sets formCode
 * before the base setup runs. The OK button saves, logs the statements and closes. The second
 * button saves and, only if that succeeds, reads the lines again and passes them to the download
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Gartavo
{
    /// <summary>
    /// btnOk, btnCancel and ilTreeState are not declared here; they come from frmBaseDialog and are
    /// only positioned and wired in InitializeComponent.
    /// </summary>
    public class frmSPAdvertisement : frmBaseDialog
    {
        #region
        /// <summary>
        /// This buffer is shared by loading and saving; index i holds advertisement line i+1.
        /// </summary>
        private string[] AdvertisementName = new string[8];
        
        #endregion
        #region

        public frmSPAdvertisement()
        {
            InitializeComponent();
        }

        #endregion

        #region

        /// <summary>
        /// LoadData runs last, so the boxes are filled only after the base class has finished its
        /// own setup and the title is set.
        /// </summary>
        protected override void InitForm()
        {
            // formCode keys the resource lookups, including the title set below.
            formCode = "SPAdvertisement";
            base.InitForm();
            this.Text = Pub.GetResText(formCode, "mnu" + formCode, "", "Main");
            LoadData();
        }

        /// <summary>
        /// If write2DB returns false, the error has already been shown, no audit entry is written
        /// and the dialog stays open.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            List<string> sql = new List<string>();
            if (write2DB(ref sql))
            {
                // The audit entry is written only after a successful save, and it records the same
                // statements that were executed.
                SystemInfo.db.WriteSYLog(this.Text, CurrentOprt, sql);
                Pub.MessageBoxShow(Pub.GetResText(formCode, "MsgSaveSucceed", ""), MessageBoxIcon.Asterisk);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Saving comes first, and a failed save ends the handler, so the download dialog never
        /// opens after a failed save.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            List<string> sql = new List<string>();
            if (!write2DB(ref sql)) return;

            // The table is read with the same query LoadData uses, after the save above, so the
            // download dialog gets the lines as just edited.
            DataTable dt = SystemInfo.db.GetDataTable(Pub.GetSQL(DBCode.DBSP, "4"));
            // The download dialog gets this form's title, the ItemTAG1 resource text, the freshly
            // read table and formCode.
            frmPubDownloadAll frm = new frmPubDownloadAll(this.Text, Pub.GetResText(formCode, "ItemTAG1", ""), dt, formCode, 0);
            frm.ShowDialog();
        }
        #endregion

        #region 
        
        /// <summary>
        /// Returns true only when no exception was thrown while building and running the
        /// statements. sql is filled in place, so the caller receives the same list for its audit
        /// log. Each call adds eight statements to whatever the list already held.
        /// </summary>
        private bool write2DB(ref List<string> sql)
        {
            AdvertisementName[0] = txtAdvertisementName1.Text;
            AdvertisementName[1] = txtAdvertisementName2.Text;
            AdvertisementName[2] = txtAdvertisementName3.Text;
            AdvertisementName[3] = txtAdvertisementName4.Text;
            AdvertisementName[4] = txtAdvertisementName5.Text;
            AdvertisementName[5] = txtAdvertisementName6.Text;
            AdvertisementName[6] = txtAdvertisementName7.Text;
            AdvertisementName[7] = txtAdvertisementName8.Text;

            DataTableReader dr = null;
            bool updateOK = true;
            try
            {
                // The connection is opened on demand, as in LoadData, and is left open afterwards.
                if (!SystemInfo.db.IsOpen)
                {
                    SystemInfo.db.Open(SystemInfo.ConnStr);
                }
                for (int i = 0; i < AdvertisementName.Length; i++)
                {
                    // The text travels as a parameter, so O'Neil is stored as written. A null slot
                    // is stored as an empty string.
                    string name = AdvertisementName[i] == null ? "" : AdvertisementName[i];
                    // Slot numbers are 1-based, so array index 0 is written as line "1" and index
                    // 7 as line "8".
                    sql.Add(Pub.GetSQL(DBCode.DBSP, "5", name, (i+1).ToString()));
                }

                if (updateOK)
                {
                    // All eight statements go to ExecSQL in one call, after the whole list is
                    // built, so an exception while building runs none of them.
                    SystemInfo.db.ExecSQL(sql);
                }
            }
            catch (Exception ex)
            {
                updateOK = false;
                // On failure the statements built so far are shown with the error. Returning false
                // keeps the dialog open.
                Pub.ShowErrorMsg(ex, sql);
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                }
                dr = null;
            }
            return updateOK;
        }

        /// <summary>
        /// Called from InitForm. The eight boxes are set only after every row has been read, so an
        /// exception during the read loop leaves all boxes as they were.
        /// </summary>
        private void LoadData()
        {
            DataTableReader dr = null;
            try
            {
                if (!SystemInfo.db.IsOpen)
                {
                    SystemInfo.db.Open(SystemInfo.ConnStr);
                }

                dr = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.DBSP, "4"));
                int iCount = 0;
                while (dr.Read())
                {
                    // Rows fill the slots in the order query "4" returns them. More than eight
                    // rows throws here, and the catch below reports it. Fewer rows leave the later
                    // slots at their earlier values, which are null on first load, so those boxes
                    // show empty.
                    AdvertisementName[iCount] = dr["AdvertisementName"].ToString();
                    iCount++;
                }
                txtAdvertisementName1.Text = AdvertisementName[0];
                txtAdvertisementName2.Text = AdvertisementName[1];
                txtAdvertisementName3.Text = AdvertisementName[2];
                txtAdvertisementName4.Text = AdvertisementName[3];
                txtAdvertisementName5.Text = AdvertisementName[4];
                txtAdvertisementName6.Text = AdvertisementName[5];
                txtAdvertisementName7.Text = AdvertisementName[6];
                txtAdvertisementName8.Text = AdvertisementName[7];

            }
            catch (Exception ex)
            {
                // Only the exception is shown here, since no statements are built. The reader is
                // still closed in finally.
                Pub.ShowErrorMsg(ex);
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                }
                dr = null;
            }
        }
        #endregion

        /// <summary>
        /// Releases the designer container's components when disposing, then lets frmBaseDialog
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region < Windows >
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblAdvertisementNo1;
        private System.Windows.Forms.TextBox txtAdvertisementName1;
        private System.Windows.Forms.TextBox txtAdvertisementName2;
        private System.Windows.Forms.Label lblAdvertisementNo2;
        private System.Windows.Forms.TextBox txtAdvertisementName3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtAdvertisementName4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtAdvertisementName5;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox txtAdvertisementName8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtAdvertisementName7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtAdvertisementName6;
        private System.Windows.Forms.Label label6;
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSPAdvertisement));
            this.lblAdvertisementNo1 = new System.Windows.Forms.Label();
            this.txtAdvertisementName1 = new System.Windows.Forms.TextBox();
            this.txtAdvertisementName2 = new System.Windows.Forms.TextBox();
            this.lblAdvertisementNo2 = new System.Windows.Forms.Label();
            this.txtAdvertisementName3 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAdvertisementName4 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAdvertisementName5 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.txtAdvertisementName8 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtAdvertisementName7 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAdvertisementName6 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(108, 237);
            this.btnOk.Text = "";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(188, 237);
            this.btnCancel.Text = "";
            // 
            // ilTreeState
            // 
            this.ilTreeState.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTreeState.ImageStream")));
            this.ilTreeState.Images.SetKeyName(0, "T1.bmp");
            this.ilTreeState.Images.SetKeyName(1, "T2.bmp");
            this.ilTreeState.Images.SetKeyName(2, "T3.bmp");
            // 
            // lblAdvertisementNo1
            // 
            this.lblAdvertisementNo1.AutoSize = true;
            this.lblAdvertisementNo1.Location = new System.Drawing.Point(12, 15);
            this.lblAdvertisementNo1.Name = "lblAdvertisementNo1";
            this.lblAdvertisementNo1.Size = new System.Drawing.Size(41, 12);
            this.lblAdvertisementNo1.TabIndex = 1002;
            this.lblAdvertisementNo1.Tag = "AdvertisementNo1";
            this.lblAdvertisementNo1.Text = "label1";
            // 
            // txtAdvertisementName1
            // 
            this.txtAdvertisementName1.Location = new System.Drawing.Point(110, 12);
            this.txtAdvertisementName1.Name = "txtAdvertisementName1";
            this.txtAdvertisementName1.Size = new System.Drawing.Size(152, 21);
            this.txtAdvertisementName1.TabIndex = 1003;
            // 
            // txtAdvertisementName2
            // 
            this.txtAdvertisementName2.Location = new System.Drawing.Point(110, 39);
            this.txtAdvertisementName2.Name = "txtAdvertisementName2";
            this.txtAdvertisementName2.Size = new System.Drawing.Size(152, 21);
            this.txtAdvertisementName2.TabIndex = 1005;
            // 
            // lblAdvertisementNo2
            // 
            this.lblAdvertisementNo2.AutoSize = true;
            this.lblAdvertisementNo2.Location = new System.Drawing.Point(12, 42);
            this.lblAdvertisementNo2.Name = "lblAdvertisementNo2";
            this.lblAdvertisementNo2.Size = new System.Drawing.Size(41, 12);
            this.lblAdvertisementNo2.TabIndex = 1004;
            this.lblAdvertisementNo2.Tag = "AdvertisementNo2";
            this.lblAdvertisementNo2.Text = "label2";
            // 
            // txtAdvertisementName3
            // 
            this.txtAdvertisementName3.Location = new System.Drawing.Point(110, 66);
            this.txtAdvertisementName3.Name = "txtAdvertisementName3";
            this.txtAdvertisementName3.Size = new System.Drawing.Size(152, 21);
            this.txtAdvertisementName3.TabIndex = 1007;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 1006;
            this.label3.Tag = "AdvertisementNo3";
            this.label3.Text = "label3";
            // 
            // txtAdvertisementName4
            // 
            this.txtAdvertisementName4.Location = new System.Drawing.Point(110, 93);
            this.txtAdvertisementName4.Name = "txtAdvertisementName4";
            this.txtAdvertisementName4.Size = new System.Drawing.Size(152, 21);
            this.txtAdvertisementName4.TabIndex = 1009;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 96);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 1008;
            this.label4.Tag = "AdvertisementNo4";
            this.label4.Text = "label4";
            // 
            // txtAdvertisementName5
            // 
            this.txtAdvertisementName5.Location = new System.Drawing.Point(110, 120);
            this.txtAdvertisementName5.Name = "txtAdvertisementName5";
            this.txtAdvertisementName5.Size = new System.Drawing.Size(152, 21);
            this.txtAdvertisementName5.TabIndex = 1011;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 123);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 1010;
            this.label5.Tag = "AdvertisementNo5";
            this.label5.Text = "label5";
            // 
            // button1
            // 
            this.button1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.button1.Location = new System.Drawing.Point(12, 237);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 25);
            this.button1.TabIndex = 1012;
            this.button1.Tag = "Write2Machine";
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtAdvertisementName8
            // 
            this.txtAdvertisementName8.Location = new System.Drawing.Point(110, 201);
            this.txtAdvertisementName8.Name = "txtAdvertisementName8";
            this.txtAdvertisementName8.Size = new System.Drawing.Size(152, 21);
            this.txtAdvertisementName8.TabIndex = 1018;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 204);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 1017;
            this.label1.Tag = "AdvertisementNo8";
            this.label1.Text = "label1";
            // 
            // txtAdvertisementName7
            // 
            this.txtAdvertisementName7.Location = new System.Drawing.Point(110, 174);
            this.txtAdvertisementName7.Name = "txtAdvertisementName7";
            this.txtAdvertisementName7.Size = new System.Drawing.Size(152, 21);
            this.txtAdvertisementName7.TabIndex = 1016;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 177);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 1015;
            this.label2.Tag = "AdvertisementNo7";
            this.label2.Text = "label2";
            // 
            // txtAdvertisementName6
            // 
            this.txtAdvertisementName6.Location = new System.Drawing.Point(110, 147);
            this.txtAdvertisementName6.Name = "txtAdvertisementName6";
            this.txtAdvertisementName6.Size = new System.Drawing.Size(152, 21);
            this.txtAdvertisementName6.TabIndex = 1014;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 150);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 1013;
            this.label6.Tag = "AdvertisementNo6";
            this.label6.Text = "label6";
            // 
            // frmSPAdvertisement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(275, 270);
            this.Controls.Add(this.txtAdvertisementName8);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtAdvertisementName7);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtAdvertisementName6);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.txtAdvertisementName5);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtAdvertisementName4);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtAdvertisementName3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtAdvertisementName2);
            this.Controls.Add(this.lblAdvertisementNo2);
            this.Controls.Add(this.txtAdvertisementName1);
            this.Controls.Add(this.lblAdvertisementNo1);
            this.Name = "frmSPAdvertisement";
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblAdvertisementNo1, 0);
            this.Controls.SetChildIndex(this.txtAdvertisementName1, 0);
            this.Controls.SetChildIndex(this.lblAdvertisementNo2, 0);
            this.Controls.SetChildIndex(this.txtAdvertisementName2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.txtAdvertisementName3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txtAdvertisementName4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.txtAdvertisementName5, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.txtAdvertisementName6, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtAdvertisementName7, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txtAdvertisementName8, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
