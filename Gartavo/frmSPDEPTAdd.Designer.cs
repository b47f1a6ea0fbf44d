namespace Gartavo
{
    partial class frmSPDEPTAdd
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSPDEPTAdd));
            this.chkDEPTAppendPrint = new System.Windows.Forms.CheckBox();
            this.lblDEPTID = new System.Windows.Forms.Label();
            this.txtDEPTID = new System.Windows.Forms.TextBox();
            this.txtDEPTName = new System.Windows.Forms.TextBox();
            this.lblDEPTName = new System.Windows.Forms.Label();
            this.chkDEPTRetail = new System.Windows.Forms.CheckBox();
            this.chkDEPTDiscount = new System.Windows.Forms.CheckBox();
            this.chkDEPTAdditional = new System.Windows.Forms.CheckBox();
            this.lblDEPTprice = new System.Windows.Forms.Label();
            this.txtDEPTprice = new System.Windows.Forms.TextBox();
            this.cbbDEPTTaxName = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(214, 176);
            this.btnOk.Text = "";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(294, 176);
            this.btnCancel.Text = "";
            // 
            // ilTreeState
            // 
            this.ilTreeState.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTreeState.ImageStream")));
            this.ilTreeState.Images.SetKeyName(0, "T1.bmp");
            this.ilTreeState.Images.SetKeyName(1, "T2.bmp");
            this.ilTreeState.Images.SetKeyName(2, "T3.bmp");
            // 
            // chkDEPTAppendPrint
            // 
            this.chkDEPTAppendPrint.AutoSize = true;
            this.chkDEPTAppendPrint.Location = new System.Drawing.Point(17, 74);
            this.chkDEPTAppendPrint.Name = "chkDEPTAppendPrint";
            this.chkDEPTAppendPrint.Size = new System.Drawing.Size(78, 16);
            this.chkDEPTAppendPrint.TabIndex = 3;
            this.chkDEPTAppendPrint.Tag = "DEPTAppendPrint";
            this.chkDEPTAppendPrint.Text = "checkBox1";
            this.chkDEPTAppendPrint.UseVisualStyleBackColor = true;
            // 
            // lblDEPTID
            // 
            this.lblDEPTID.AutoSize = true;
            this.lblDEPTID.Location = new System.Drawing.Point(15, 13);
            this.lblDEPTID.Name = "lblDEPTID";
            this.lblDEPTID.Size = new System.Drawing.Size(41, 12);
            this.lblDEPTID.TabIndex = 1003;
            this.lblDEPTID.Tag = "DEPTID";
            this.lblDEPTID.Text = "label1";
            // 
            // txtDEPTID
            // 
            this.txtDEPTID.Location = new System.Drawing.Point(84, 10);
            this.txtDEPTID.MaxLength = 3;
            this.txtDEPTID.Name = "txtDEPTID";
            this.txtDEPTID.Size = new System.Drawing.Size(99, 21);
            this.txtDEPTID.TabIndex = 1;
            // 
            // txtDEPTName
            // 
            this.txtDEPTName.Location = new System.Drawing.Point(267, 10);
            this.txtDEPTName.Name = "txtDEPTName";
            this.txtDEPTName.Size = new System.Drawing.Size(99, 21);
            this.txtDEPTName.TabIndex = 2;
            this.txtDEPTName.TextChanged += new System.EventHandler(this.txtDEPTName_TextChanged);
            // 
            // lblDEPTName
            // 
            this.lblDEPTName.AutoSize = true;
            this.lblDEPTName.Location = new System.Drawing.Point(200, 13);
            this.lblDEPTName.Name = "lblDEPTName";
            this.lblDEPTName.Size = new System.Drawing.Size(41, 12);
            this.lblDEPTName.TabIndex = 1005;
            this.lblDEPTName.Tag = "DEPTName";
            this.lblDEPTName.Text = "label2";
            // 
            // chkDEPTRetail
            // 
            this.chkDEPTRetail.AutoSize = true;
            this.chkDEPTRetail.Location = new System.Drawing.Point(17, 96);
            this.chkDEPTRetail.Name = "chkDEPTRetail";
            this.chkDEPTRetail.Size = new System.Drawing.Size(78, 16);
            this.chkDEPTRetail.TabIndex = 5;
            this.chkDEPTRetail.Tag = "DEPTRetail";
            this.chkDEPTRetail.Text = "checkBox1";
            this.chkDEPTRetail.UseVisualStyleBackColor = true;
            // 
            // chkDEPTDiscount
            // 
            this.chkDEPTDiscount.AutoSize = true;
            this.chkDEPTDiscount.Location = new System.Drawing.Point(17, 118);
            this.chkDEPTDiscount.Name = "chkDEPTDiscount";
            this.chkDEPTDiscount.Size = new System.Drawing.Size(78, 16);
            this.chkDEPTDiscount.TabIndex = 4;
            this.chkDEPTDiscount.Tag = "DEPTDiscount";
            this.chkDEPTDiscount.Text = "checkBox1";
            this.chkDEPTDiscount.UseVisualStyleBackColor = true;
            // 
            // chkDEPTAdditional
            // 
            this.chkDEPTAdditional.AutoSize = true;
            this.chkDEPTAdditional.Location = new System.Drawing.Point(17, 140);
            this.chkDEPTAdditional.Name = "chkDEPTAdditional";
            this.chkDEPTAdditional.Size = new System.Drawing.Size(78, 16);
            this.chkDEPTAdditional.TabIndex = 6;
            this.chkDEPTAdditional.Tag = "DEPTAdditional";
            this.chkDEPTAdditional.Text = "checkBox2";
            this.chkDEPTAdditional.UseVisualStyleBackColor = true;
            // 
            // lblDEPTprice
            // 
            this.lblDEPTprice.AutoSize = true;
            this.lblDEPTprice.Location = new System.Drawing.Point(15, 40);
            this.lblDEPTprice.Name = "lblDEPTprice";
            this.lblDEPTprice.Size = new System.Drawing.Size(41, 12);
            this.lblDEPTprice.TabIndex = 1011;
            this.lblDEPTprice.Tag = "DEPTprice";
            this.lblDEPTprice.Text = "label2";
            // 
            // txtDEPTprice
            // 
            this.txtDEPTprice.Location = new System.Drawing.Point(84, 37);
            this.txtDEPTprice.Name = "txtDEPTprice";
            this.txtDEPTprice.Size = new System.Drawing.Size(99, 21);
            this.txtDEPTprice.TabIndex = 8;
            this.txtDEPTprice.Text = "0";
            this.txtDEPTprice.Leave += new System.EventHandler(this.txtDecimal_Leave);
            // 
            // cbbDEPTTaxName
            // 
            this.cbbDEPTTaxName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbDEPTTaxName.FormattingEnabled = true;
            this.cbbDEPTTaxName.Location = new System.Drawing.Point(266, 75);
            this.cbbDEPTTaxName.Name = "cbbDEPTTaxName";
            this.cbbDEPTTaxName.Size = new System.Drawing.Size(100, 20);
            this.cbbDEPTTaxName.TabIndex = 1012;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(173, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 1013;
            this.label1.Tag = "DEPTTaxName";
            this.label1.Text = "label1";
            // 
            // frmSPDEPTAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(378, 209);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbbDEPTTaxName);
            this.Controls.Add(this.txtDEPTprice);
            this.Controls.Add(this.lblDEPTprice);
            this.Controls.Add(this.chkDEPTAdditional);
            this.Controls.Add(this.chkDEPTDiscount);
            this.Controls.Add(this.chkDEPTRetail);
            this.Controls.Add(this.txtDEPTName);
            this.Controls.Add(this.lblDEPTName);
            this.Controls.Add(this.txtDEPTID);
            this.Controls.Add(this.lblDEPTID);
            this.Controls.Add(this.chkDEPTAppendPrint);
            this.Name = "frmSPDEPTAdd";
            this.Controls.SetChildIndex(this.chkDEPTAppendPrint, 0);
            this.Controls.SetChildIndex(this.lblDEPTID, 0);
            this.Controls.SetChildIndex(this.txtDEPTID, 0);
            this.Controls.SetChildIndex(this.lblDEPTName, 0);
            this.Controls.SetChildIndex(this.txtDEPTName, 0);
            this.Controls.SetChildIndex(this.chkDEPTRetail, 0);
            this.Controls.SetChildIndex(this.chkDEPTDiscount, 0);
            this.Controls.SetChildIndex(this.chkDEPTAdditional, 0);
            this.Controls.SetChildIndex(this.lblDEPTprice, 0);
            this.Controls.SetChildIndex(this.txtDEPTprice, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.cbbDEPTTaxName, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox chkDEPTAppendPrint;
        private System.Windows.Forms.Label lblDEPTID;
        private System.Windows.Forms.TextBox txtDEPTID;
        private System.Windows.Forms.TextBox txtDEPTName;
        private System.Windows.Forms.Label lblDEPTName;
        private System.Windows.Forms.CheckBox chkDEPTRetail;
        private System.Windows.Forms.CheckBox chkDEPTDiscount;
        private System.Windows.Forms.CheckBox chkDEPTAdditional;
        private System.Windows.Forms.Label lblDEPTprice;
        private System.Windows.Forms.TextBox txtDEPTprice;
        private System.Windows.Forms.ComboBox cbbDEPTTaxName;
        private System.Windows.Forms.Label label1;
    }
}
