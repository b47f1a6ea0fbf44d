namespace Gartavo
{
    partial class frmSPSettlement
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSPSettlement));
            this.lblSettlementNo1 = new System.Windows.Forms.Label();
            this.txtSettlementName1 = new System.Windows.Forms.TextBox();
            this.txtSettlementName2 = new System.Windows.Forms.TextBox();
            this.lblSettlementNo2 = new System.Windows.Forms.Label();
            this.txtSettlementName3 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSettlementName4 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSettlementName5 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.txtSettlementName8 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSettlementName7 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSettlementName6 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtExchangeRate8 = new System.Windows.Forms.TextBox();
            this.txtExchangeRate7 = new System.Windows.Forms.TextBox();
            this.txtExchangeRate6 = new System.Windows.Forms.TextBox();
            this.txtExchangeRate5 = new System.Windows.Forms.TextBox();
            this.txtExchangeRate4 = new System.Windows.Forms.TextBox();
            this.txtExchangeRate3 = new System.Windows.Forms.TextBox();
            this.txtExchangeRate2 = new System.Windows.Forms.TextBox();
            this.txtExchangeRate1 = new System.Windows.Forms.TextBox();
            this.lblSettlementName = new System.Windows.Forms.Label();
            this.lblExchangeRate = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(194, 253);
            this.btnOk.Text = "";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(274, 253);
            this.btnCancel.Text = "";
            // 
            // ilTreeState
            // 
            this.ilTreeState.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTreeState.ImageStream")));
            this.ilTreeState.Images.SetKeyName(0, "T1.bmp");
            this.ilTreeState.Images.SetKeyName(1, "T2.bmp");
            this.ilTreeState.Images.SetKeyName(2, "T3.bmp");
            // 
            // lblSettlementNo1
            // 
            this.lblSettlementNo1.AutoSize = true;
            this.lblSettlementNo1.Location = new System.Drawing.Point(7, 40);
            this.lblSettlementNo1.Name = "lblSettlementNo1";
            this.lblSettlementNo1.Size = new System.Drawing.Size(41, 12);
            this.lblSettlementNo1.TabIndex = 1002;
            this.lblSettlementNo1.Tag = "SettlementNo1";
            this.lblSettlementNo1.Text = "label1";
            // 
            // txtSettlementName1
            // 
            this.txtSettlementName1.Location = new System.Drawing.Point(87, 37);
            this.txtSettlementName1.Name = "txtSettlementName1";
            this.txtSettlementName1.Size = new System.Drawing.Size(119, 21);
            this.txtSettlementName1.TabIndex = 1;
            // 
            // txtSettlementName2
            // 
            this.txtSettlementName2.Location = new System.Drawing.Point(87, 64);
            this.txtSettlementName2.Name = "txtSettlementName2";
            this.txtSettlementName2.Size = new System.Drawing.Size(119, 21);
            this.txtSettlementName2.TabIndex = 3;
            // 
            // lblSettlementNo2
            // 
            this.lblSettlementNo2.AutoSize = true;
            this.lblSettlementNo2.Location = new System.Drawing.Point(7, 67);
            this.lblSettlementNo2.Name = "lblSettlementNo2";
            this.lblSettlementNo2.Size = new System.Drawing.Size(41, 12);
            this.lblSettlementNo2.TabIndex = 1004;
            this.lblSettlementNo2.Tag = "SettlementNo2";
            this.lblSettlementNo2.Text = "label2";
            // 
            // txtSettlementName3
            // 
            this.txtSettlementName3.Location = new System.Drawing.Point(87, 91);
            this.txtSettlementName3.Name = "txtSettlementName3";
            this.txtSettlementName3.Size = new System.Drawing.Size(119, 21);
            this.txtSettlementName3.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 94);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 1006;
            this.label3.Tag = "SettlementNo3";
            this.label3.Text = "label3";
            // 
            // txtSettlementName4
            // 
            this.txtSettlementName4.Location = new System.Drawing.Point(87, 118);
            this.txtSettlementName4.Name = "txtSettlementName4";
            this.txtSettlementName4.Size = new System.Drawing.Size(119, 21);
            this.txtSettlementName4.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 121);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 1008;
            this.label4.Tag = "SettlementNo4";
            this.label4.Text = "label4";
            // 
            // txtSettlementName5
            // 
            this.txtSettlementName5.Location = new System.Drawing.Point(87, 145);
            this.txtSettlementName5.Name = "txtSettlementName5";
            this.txtSettlementName5.Size = new System.Drawing.Size(119, 21);
            this.txtSettlementName5.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 148);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 1010;
            this.label5.Tag = "SettlementNo5";
            this.label5.Text = "label5";
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button1.Location = new System.Drawing.Point(9, 253);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 25);
            this.button1.TabIndex = 1012;
            this.button1.Tag = "Write2Machine";
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtSettlementName8
            // 
            this.txtSettlementName8.Location = new System.Drawing.Point(87, 226);
            this.txtSettlementName8.Name = "txtSettlementName8";
            this.txtSettlementName8.Size = new System.Drawing.Size(119, 21);
            this.txtSettlementName8.TabIndex = 15;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 229);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 1017;
            this.label1.Tag = "SettlementNo8";
            this.label1.Text = "label1";
            // 
            // txtSettlementName7
            // 
            this.txtSettlementName7.Location = new System.Drawing.Point(87, 199);
            this.txtSettlementName7.Name = "txtSettlementName7";
            this.txtSettlementName7.Size = new System.Drawing.Size(119, 21);
            this.txtSettlementName7.TabIndex = 13;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 202);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 1015;
            this.label2.Tag = "SettlementNo7";
            this.label2.Text = "label2";
            // 
            // txtSettlementName6
            // 
            this.txtSettlementName6.Location = new System.Drawing.Point(87, 172);
            this.txtSettlementName6.Name = "txtSettlementName6";
            this.txtSettlementName6.Size = new System.Drawing.Size(119, 21);
            this.txtSettlementName6.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 175);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 1013;
            this.label6.Tag = "SettlementNo6";
            this.label6.Text = "label6";
            // 
            // txtExchangeRate8
            // 
            this.txtExchangeRate8.Location = new System.Drawing.Point(227, 226);
            this.txtExchangeRate8.MaxLength = 16;
            this.txtExchangeRate8.Name = "txtExchangeRate8";
            this.txtExchangeRate8.Size = new System.Drawing.Size(119, 21);
            this.txtExchangeRate8.TabIndex = 16;
            this.txtExchangeRate8.Text = "0.0000";
            // 
            // txtExchangeRate7
            // 
            this.txtExchangeRate7.Location = new System.Drawing.Point(227, 199);
            this.txtExchangeRate7.MaxLength = 16;
            this.txtExchangeRate7.Name = "txtExchangeRate7";
            this.txtExchangeRate7.Size = new System.Drawing.Size(119, 21);
            this.txtExchangeRate7.TabIndex = 14;
            this.txtExchangeRate7.Text = "0.0000";
            // 
            // txtExchangeRate6
            // 
            this.txtExchangeRate6.Location = new System.Drawing.Point(227, 172);
            this.txtExchangeRate6.MaxLength = 16;
            this.txtExchangeRate6.Name = "txtExchangeRate6";
            this.txtExchangeRate6.Size = new System.Drawing.Size(119, 21);
            this.txtExchangeRate6.TabIndex = 12;
            this.txtExchangeRate6.Text = "0.0000";
            // 
            // txtExchangeRate5
            // 
            this.txtExchangeRate5.Location = new System.Drawing.Point(227, 145);
            this.txtExchangeRate5.MaxLength = 16;
            this.txtExchangeRate5.Name = "txtExchangeRate5";
            this.txtExchangeRate5.Size = new System.Drawing.Size(119, 21);
            this.txtExchangeRate5.TabIndex = 10;
            this.txtExchangeRate5.Text = "0.0000";
            // 
            // txtExchangeRate4
            // 
            this.txtExchangeRate4.Location = new System.Drawing.Point(227, 118);
            this.txtExchangeRate4.MaxLength = 16;
            this.txtExchangeRate4.Name = "txtExchangeRate4";
            this.txtExchangeRate4.Size = new System.Drawing.Size(119, 21);
            this.txtExchangeRate4.TabIndex = 8;
            this.txtExchangeRate4.Text = "0.0000";
            // 
            // txtExchangeRate3
            // 
            this.txtExchangeRate3.Location = new System.Drawing.Point(227, 91);
            this.txtExchangeRate3.MaxLength = 16;
            this.txtExchangeRate3.Name = "txtExchangeRate3";
            this.txtExchangeRate3.Size = new System.Drawing.Size(119, 21);
            this.txtExchangeRate3.TabIndex = 6;
            this.txtExchangeRate3.Text = "0.0000";
            // 
            // txtExchangeRate2
            // 
            this.txtExchangeRate2.Location = new System.Drawing.Point(227, 64);
            this.txtExchangeRate2.MaxLength = 16;
            this.txtExchangeRate2.Name = "txtExchangeRate2";
            this.txtExchangeRate2.Size = new System.Drawing.Size(119, 21);
            this.txtExchangeRate2.TabIndex = 4;
            this.txtExchangeRate2.Text = "0.0000";
            // 
            // txtExchangeRate1
            // 
            this.txtExchangeRate1.Location = new System.Drawing.Point(227, 37);
            this.txtExchangeRate1.MaxLength = 16;
            this.txtExchangeRate1.Name = "txtExchangeRate1";
            this.txtExchangeRate1.Size = new System.Drawing.Size(119, 21);
            this.txtExchangeRate1.TabIndex = 2;
            this.txtExchangeRate1.Text = "0.0000";
            // 
            // lblSettlementName
            // 
            this.lblSettlementName.AutoSize = true;
            this.lblSettlementName.Location = new System.Drawing.Point(87, 13);
            this.lblSettlementName.Name = "lblSettlementName";
            this.lblSettlementName.Size = new System.Drawing.Size(41, 12);
            this.lblSettlementName.TabIndex = 1027;
            this.lblSettlementName.Tag = "SettlementName";
            this.lblSettlementName.Text = "label7";
            // 
            // lblExchangeRate
            // 
            this.lblExchangeRate.AutoSize = true;
            this.lblExchangeRate.Location = new System.Drawing.Point(225, 13);
            this.lblExchangeRate.Name = "lblExchangeRate";
            this.lblExchangeRate.Size = new System.Drawing.Size(41, 12);
            this.lblExchangeRate.TabIndex = 1028;
            this.lblExchangeRate.Tag = "Exchangerate";
            this.lblExchangeRate.Text = "label8";
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button2.Location = new System.Drawing.Point(87, 253);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(88, 25);
            this.button2.TabIndex = 1029;
            this.button2.Tag = "Reset";
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // frmSPSettlement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(358, 286);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.lblExchangeRate);
            this.Controls.Add(this.lblSettlementName);
            this.Controls.Add(this.txtExchangeRate8);
            this.Controls.Add(this.txtExchangeRate7);
            this.Controls.Add(this.txtExchangeRate6);
            this.Controls.Add(this.txtExchangeRate5);
            this.Controls.Add(this.txtExchangeRate4);
            this.Controls.Add(this.txtExchangeRate3);
            this.Controls.Add(this.txtExchangeRate2);
            this.Controls.Add(this.txtExchangeRate1);
            this.Controls.Add(this.txtSettlementName8);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtSettlementName7);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtSettlementName6);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.txtSettlementName5);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtSettlementName4);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtSettlementName3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtSettlementName2);
            this.Controls.Add(this.lblSettlementNo2);
            this.Controls.Add(this.txtSettlementName1);
            this.Controls.Add(this.lblSettlementNo1);
            this.Name = "frmSPSettlement";
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblSettlementNo1, 0);
            this.Controls.SetChildIndex(this.txtSettlementName1, 0);
            this.Controls.SetChildIndex(this.lblSettlementNo2, 0);
            this.Controls.SetChildIndex(this.txtSettlementName2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.txtSettlementName3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txtSettlementName4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.txtSettlementName5, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.txtSettlementName6, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtSettlementName7, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txtSettlementName8, 0);
            this.Controls.SetChildIndex(this.txtExchangeRate1, 0);
            this.Controls.SetChildIndex(this.txtExchangeRate2, 0);
            this.Controls.SetChildIndex(this.txtExchangeRate3, 0);
            this.Controls.SetChildIndex(this.txtExchangeRate4, 0);
            this.Controls.SetChildIndex(this.txtExchangeRate5, 0);
            this.Controls.SetChildIndex(this.txtExchangeRate6, 0);
            this.Controls.SetChildIndex(this.txtExchangeRate7, 0);
            this.Controls.SetChildIndex(this.txtExchangeRate8, 0);
            this.Controls.SetChildIndex(this.lblSettlementName, 0);
            this.Controls.SetChildIndex(this.lblExchangeRate, 0);
            this.Controls.SetChildIndex(this.button2, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblSettlementNo1;
        private System.Windows.Forms.TextBox txtSettlementName1;
        private System.Windows.Forms.TextBox txtSettlementName2;
        private System.Windows.Forms.Label lblSettlementNo2;
        private System.Windows.Forms.TextBox txtSettlementName3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtSettlementName4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtSettlementName5;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox txtSettlementName8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSettlementName7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSettlementName6;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtExchangeRate8;
        private System.Windows.Forms.TextBox txtExchangeRate7;
        private System.Windows.Forms.TextBox txtExchangeRate6;
        private System.Windows.Forms.TextBox txtExchangeRate5;
        private System.Windows.Forms.TextBox txtExchangeRate4;
        private System.Windows.Forms.TextBox txtExchangeRate3;
        private System.Windows.Forms.TextBox txtExchangeRate2;
        private System.Windows.Forms.TextBox txtExchangeRate1;
        private System.Windows.Forms.Label lblSettlementName;
        private System.Windows.Forms.Label lblExchangeRate;
        private System.Windows.Forms.Button button2;
    }
}
