namespace Gartavo
{
    partial class frmReportSalesCount
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportSalesCount));
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.lblStart = new System.Windows.Forms.Label();
            this.lblEnd = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.lblClass = new System.Windows.Forms.Label();
            this.cbbClass = new System.Windows.Forms.ComboBox();
            this.lblSnam = new System.Windows.Forms.Label();
            this.cbbSnam = new System.Windows.Forms.ComboBox();
            this.cbbCnam = new System.Windows.Forms.ComboBox();
            this.lblCnam = new System.Windows.Forms.Label();
            this.lblSalCode = new System.Windows.Forms.Label();
            this.txtSalCode = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dispView)).BeginInit();
            this.pnlDisp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtSalCode);
            this.panel1.Controls.Add(this.lblSalCode);
            this.panel1.Controls.Add(this.cbbCnam);
            this.panel1.Controls.Add(this.lblCnam);
            this.panel1.Controls.Add(this.cbbSnam);
            this.panel1.Controls.Add(this.lblSnam);
            this.panel1.Controls.Add(this.cbbClass);
            this.panel1.Controls.Add(this.lblClass);
            this.panel1.Controls.Add(this.lblEnd);
            this.panel1.Controls.Add(this.dtpEnd);
            this.panel1.Controls.Add(this.lblStart);
            this.panel1.Controls.Add(this.dtpStart);
            this.panel1.Size = new System.Drawing.Size(220, 270);
            // 
            // dispView
            // 
            this.dispView.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("dispView.OcxState")));
            this.dispView.Size = new System.Drawing.Size(332, 270);
            // 
            // pnlDisp
            // 
            this.pnlDisp.Location = new System.Drawing.Point(220, 25);
            this.pnlDisp.Size = new System.Drawing.Size(332, 270);
            // 
            // ilTreeState
            // 
            this.ilTreeState.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTreeState.ImageStream")));
            this.ilTreeState.Images.SetKeyName(0, "T1.bmp");
            this.ilTreeState.Images.SetKeyName(1, "T2.bmp");
            this.ilTreeState.Images.SetKeyName(2, "T3.bmp");
            // 
            // dtpStart
            // 
            this.dtpStart.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStart.Location = new System.Drawing.Point(72, 14);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.ShowUpDown = true;
            this.dtpStart.Size = new System.Drawing.Size(140, 21);
            this.dtpStart.TabIndex = 58;
            // 
            // lblStart
            // 
            this.lblStart.AutoSize = true;
            this.lblStart.Location = new System.Drawing.Point(12, 20);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(41, 12);
            this.lblStart.TabIndex = 59;
            this.lblStart.Tag = "RepStart";
            this.lblStart.Text = "label3";
            // 
            // lblEnd
            // 
            this.lblEnd.AutoSize = true;
            this.lblEnd.Location = new System.Drawing.Point(12, 47);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(41, 12);
            this.lblEnd.TabIndex = 61;
            this.lblEnd.Tag = "RepEnd";
            this.lblEnd.Text = "label3";
            // 
            // dtpEnd
            // 
            this.dtpEnd.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEnd.Location = new System.Drawing.Point(72, 41);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.ShowUpDown = true;
            this.dtpEnd.Size = new System.Drawing.Size(140, 21);
            this.dtpEnd.TabIndex = 60;
            // 
            // lblClass
            // 
            this.lblClass.AutoSize = true;
            this.lblClass.Location = new System.Drawing.Point(11, 110);
            this.lblClass.Name = "lblClass";
            this.lblClass.Size = new System.Drawing.Size(41, 12);
            this.lblClass.TabIndex = 62;
            this.lblClass.Tag = "Class";
            this.lblClass.Text = "label1";
            // 
            // cbbClass
            // 
            this.cbbClass.FormattingEnabled = true;
            this.cbbClass.Location = new System.Drawing.Point(72, 107);
            this.cbbClass.Name = "cbbClass";
            this.cbbClass.Size = new System.Drawing.Size(140, 20);
            this.cbbClass.TabIndex = 63;
            // 
            // lblSnam
            // 
            this.lblSnam.AutoSize = true;
            this.lblSnam.Location = new System.Drawing.Point(11, 136);
            this.lblSnam.Name = "lblSnam";
            this.lblSnam.Size = new System.Drawing.Size(41, 12);
            this.lblSnam.TabIndex = 64;
            this.lblSnam.Tag = "SalSnam";
            this.lblSnam.Text = "label1";
            // 
            // cbbSnam
            // 
            this.cbbSnam.FormattingEnabled = true;
            this.cbbSnam.Location = new System.Drawing.Point(72, 133);
            this.cbbSnam.Name = "cbbSnam";
            this.cbbSnam.Size = new System.Drawing.Size(140, 20);
            this.cbbSnam.TabIndex = 65;
            // 
            // cbbCnam
            // 
            this.cbbCnam.FormattingEnabled = true;
            this.cbbCnam.Location = new System.Drawing.Point(72, 159);
            this.cbbCnam.Name = "cbbCnam";
            this.cbbCnam.Size = new System.Drawing.Size(140, 20);
            this.cbbCnam.TabIndex = 67;
            // 
            // lblCnam
            // 
            this.lblCnam.AutoSize = true;
            this.lblCnam.Location = new System.Drawing.Point(11, 162);
            this.lblCnam.Name = "lblCnam";
            this.lblCnam.Size = new System.Drawing.Size(41, 12);
            this.lblCnam.TabIndex = 66;
            this.lblCnam.Tag = "SalCnam";
            this.lblCnam.Text = "label2";
            // 
            // lblSalCode
            // 
            this.lblSalCode.AutoSize = true;
            this.lblSalCode.Location = new System.Drawing.Point(11, 193);
            this.lblSalCode.Name = "lblSalCode";
            this.lblSalCode.Size = new System.Drawing.Size(41, 12);
            this.lblSalCode.TabIndex = 68;
            this.lblSalCode.Tag = "SalCode";
            this.lblSalCode.Text = "label1";
            // 
            // txtSalCode
            // 
            this.txtSalCode.Location = new System.Drawing.Point(72, 190);
            this.txtSalCode.Name = "txtSalCode";
            this.txtSalCode.Size = new System.Drawing.Size(140, 21);
            this.txtSalCode.TabIndex = 69;
            // 
            // frmReportSalesCount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(552, 326);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmReportSalesCount";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pnlDisp, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dispView)).EndInit();
            this.pnlDisp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.Label lblEnd;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Label lblClass;
        private System.Windows.Forms.ComboBox cbbClass;
        private System.Windows.Forms.Label lblSnam;
        private System.Windows.Forms.ComboBox cbbSnam;
        private System.Windows.Forms.ComboBox cbbCnam;
        private System.Windows.Forms.Label lblCnam;
        private System.Windows.Forms.Label lblSalCode;
        private System.Windows.Forms.TextBox txtSalCode;
    }
}
