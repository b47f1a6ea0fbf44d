namespace Gartavo
{
    partial class frmSPTaxRate
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSPTaxRate));
            this.lblSalesWindowID = new System.Windows.Forms.Label();
            this.lblTaxRate = new System.Windows.Forms.Label();
            this.txtTaxRate1 = new System.Windows.Forms.TextBox();
            this.txtTaxRate2 = new System.Windows.Forms.TextBox();
            this.txtTaxRate4 = new System.Windows.Forms.TextBox();
            this.txtTaxRate3 = new System.Windows.Forms.TextBox();
            this.txtTaxRate5 = new System.Windows.Forms.TextBox();
            this.txtTaxRate10 = new System.Windows.Forms.TextBox();
            this.txtTaxRate9 = new System.Windows.Forms.TextBox();
            this.txtTaxRate8 = new System.Windows.Forms.TextBox();
            this.txtTaxRate7 = new System.Windows.Forms.TextBox();
            this.txtTaxRate6 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.txtTaxName10 = new System.Windows.Forms.TextBox();
            this.txtTaxName9 = new System.Windows.Forms.TextBox();
            this.txtTaxName8 = new System.Windows.Forms.TextBox();
            this.txtTaxName7 = new System.Windows.Forms.TextBox();
            this.txtTaxName6 = new System.Windows.Forms.TextBox();
            this.txtTaxName5 = new System.Windows.Forms.TextBox();
            this.txtTaxName4 = new System.Windows.Forms.TextBox();
            this.txtTaxName3 = new System.Windows.Forms.TextBox();
            this.txtTaxName2 = new System.Windows.Forms.TextBox();
            this.txtTaxName1 = new System.Windows.Forms.TextBox();
            this.lblTaxName = new System.Windows.Forms.Label();
            this.chkAutoTax1 = new System.Windows.Forms.CheckBox();
            this.chkPrintTax1 = new System.Windows.Forms.CheckBox();
            this.chkHaveTax1 = new System.Windows.Forms.CheckBox();
            this.chkHaveTax2 = new System.Windows.Forms.CheckBox();
            this.chkPrintTax2 = new System.Windows.Forms.CheckBox();
            this.chkAutoTax2 = new System.Windows.Forms.CheckBox();
            this.chkHaveTax3 = new System.Windows.Forms.CheckBox();
            this.chkPrintTax3 = new System.Windows.Forms.CheckBox();
            this.chkAutoTax3 = new System.Windows.Forms.CheckBox();
            this.chkHaveTax4 = new System.Windows.Forms.CheckBox();
            this.chkPrintTax4 = new System.Windows.Forms.CheckBox();
            this.chkAutoTax4 = new System.Windows.Forms.CheckBox();
            this.chkHaveTax5 = new System.Windows.Forms.CheckBox();
            this.chkPrintTax5 = new System.Windows.Forms.CheckBox();
            this.chkAutoTax5 = new System.Windows.Forms.CheckBox();
            this.chkHaveTax6 = new System.Windows.Forms.CheckBox();
            this.chkPrintTax6 = new System.Windows.Forms.CheckBox();
            this.chkAutoTax6 = new System.Windows.Forms.CheckBox();
            this.chkHaveTax7 = new System.Windows.Forms.CheckBox();
            this.chkPrintTax7 = new System.Windows.Forms.CheckBox();
            this.chkAutoTax7 = new System.Windows.Forms.CheckBox();
            this.chkHaveTax8 = new System.Windows.Forms.CheckBox();
            this.chkPrintTax8 = new System.Windows.Forms.CheckBox();
            this.chkAutoTax8 = new System.Windows.Forms.CheckBox();
            this.chkHaveTax9 = new System.Windows.Forms.CheckBox();
            this.chkPrintTax9 = new System.Windows.Forms.CheckBox();
            this.chkAutoTax9 = new System.Windows.Forms.CheckBox();
            this.chkHaveTax10 = new System.Windows.Forms.CheckBox();
            this.chkPrintTax10 = new System.Windows.Forms.CheckBox();
            this.chkAutoTax10 = new System.Windows.Forms.CheckBox();
            this.lblAutoTax = new System.Windows.Forms.Label();
            this.lblPrintTax = new System.Windows.Forms.Label();
            this.lblHaveTax = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(582, 306);
            this.btnOk.Text = "";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(662, 306);
            this.btnCancel.Text = "";
            // 
            // ilTreeState
            // 
            this.ilTreeState.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTreeState.ImageStream")));
            this.ilTreeState.Images.SetKeyName(0, "T1.bmp");
            this.ilTreeState.Images.SetKeyName(1, "T2.bmp");
            this.ilTreeState.Images.SetKeyName(2, "T3.bmp");
            // 
            // lblSalesWindowID
            // 
            this.lblSalesWindowID.AutoSize = true;
            this.lblSalesWindowID.Location = new System.Drawing.Point(12, 12);
            this.lblSalesWindowID.Name = "lblSalesWindowID";
            this.lblSalesWindowID.Size = new System.Drawing.Size(41, 12);
            this.lblSalesWindowID.TabIndex = 1002;
            this.lblSalesWindowID.Tag = "SalesWindowID";
            this.lblSalesWindowID.Text = "label1";
            // 
            // lblTaxRate
            // 
            this.lblTaxRate.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblTaxRate.AutoSize = true;
            this.lblTaxRate.Location = new System.Drawing.Point(627, 11);
            this.lblTaxRate.Name = "lblTaxRate";
            this.lblTaxRate.Size = new System.Drawing.Size(41, 12);
            this.lblTaxRate.TabIndex = 1003;
            this.lblTaxRate.Tag = "TaxRate";
            this.lblTaxRate.Text = "label2";
            // 
            // txtTaxRate1
            // 
            this.txtTaxRate1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.txtTaxRate1.Location = new System.Drawing.Point(629, 34);
            this.txtTaxRate1.Name = "txtTaxRate1";
            this.txtTaxRate1.Size = new System.Drawing.Size(108, 21);
            this.txtTaxRate1.TabIndex = 1006;
            this.txtTaxRate1.Text = "0";
            this.txtTaxRate1.Leave += new System.EventHandler(this.txtTaxRate_Leave);
            // 
            // txtTaxRate2
            // 
            this.txtTaxRate2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.txtTaxRate2.Location = new System.Drawing.Point(629, 61);
            this.txtTaxRate2.Name = "txtTaxRate2";
            this.txtTaxRate2.Size = new System.Drawing.Size(108, 21);
            this.txtTaxRate2.TabIndex = 1007;
            this.txtTaxRate2.Text = "0";
            this.txtTaxRate2.Leave += new System.EventHandler(this.txtTaxRate_Leave);
            // 
            // txtTaxRate4
            // 
            this.txtTaxRate4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.txtTaxRate4.Location = new System.Drawing.Point(629, 115);
            this.txtTaxRate4.Name = "txtTaxRate4";
            this.txtTaxRate4.Size = new System.Drawing.Size(108, 21);
            this.txtTaxRate4.TabIndex = 1009;
            this.txtTaxRate4.Text = "0";
            this.txtTaxRate4.Leave += new System.EventHandler(this.txtTaxRate_Leave);
            // 
            // txtTaxRate3
            // 
            this.txtTaxRate3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.txtTaxRate3.Location = new System.Drawing.Point(629, 88);
            this.txtTaxRate3.Name = "txtTaxRate3";
            this.txtTaxRate3.Size = new System.Drawing.Size(108, 21);
            this.txtTaxRate3.TabIndex = 1008;
            this.txtTaxRate3.Text = "0";
            this.txtTaxRate3.Leave += new System.EventHandler(this.txtTaxRate_Leave);
            // 
            // txtTaxRate5
            // 
            this.txtTaxRate5.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.txtTaxRate5.Location = new System.Drawing.Point(629, 142);
            this.txtTaxRate5.Name = "txtTaxRate5";
            this.txtTaxRate5.Size = new System.Drawing.Size(108, 21);
            this.txtTaxRate5.TabIndex = 1010;
            this.txtTaxRate5.Text = "0";
            this.txtTaxRate5.Leave += new System.EventHandler(this.txtTaxRate_Leave);
            // 
            // txtTaxRate10
            // 
            this.txtTaxRate10.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.txtTaxRate10.Enabled = false;
            this.txtTaxRate10.Location = new System.Drawing.Point(629, 276);
            this.txtTaxRate10.Name = "txtTaxRate10";
            this.txtTaxRate10.Size = new System.Drawing.Size(108, 21);
            this.txtTaxRate10.TabIndex = 1015;
            this.txtTaxRate10.Text = "0";
            this.txtTaxRate10.Leave += new System.EventHandler(this.txtTaxRate_Leave);
            // 
            // txtTaxRate9
            // 
            this.txtTaxRate9.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.txtTaxRate9.Location = new System.Drawing.Point(629, 250);
            this.txtTaxRate9.Name = "txtTaxRate9";
            this.txtTaxRate9.Size = new System.Drawing.Size(108, 21);
            this.txtTaxRate9.TabIndex = 1014;
            this.txtTaxRate9.Text = "0";
            this.txtTaxRate9.Leave += new System.EventHandler(this.txtTaxRate_Leave);
            // 
            // txtTaxRate8
            // 
            this.txtTaxRate8.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.txtTaxRate8.Location = new System.Drawing.Point(629, 223);
            this.txtTaxRate8.Name = "txtTaxRate8";
            this.txtTaxRate8.Size = new System.Drawing.Size(108, 21);
            this.txtTaxRate8.TabIndex = 1013;
            this.txtTaxRate8.Text = "0";
            this.txtTaxRate8.Leave += new System.EventHandler(this.txtTaxRate_Leave);
            // 
            // txtTaxRate7
            // 
            this.txtTaxRate7.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.txtTaxRate7.Location = new System.Drawing.Point(629, 196);
            this.txtTaxRate7.Name = "txtTaxRate7";
            this.txtTaxRate7.Size = new System.Drawing.Size(108, 21);
            this.txtTaxRate7.TabIndex = 1012;
            this.txtTaxRate7.Text = "0";
            this.txtTaxRate7.Leave += new System.EventHandler(this.txtTaxRate_Leave);
            // 
            // txtTaxRate6
            // 
            this.txtTaxRate6.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.txtTaxRate6.Location = new System.Drawing.Point(629, 169);
            this.txtTaxRate6.Name = "txtTaxRate6";
            this.txtTaxRate6.Size = new System.Drawing.Size(108, 21);
            this.txtTaxRate6.TabIndex = 1011;
            this.txtTaxRate6.Text = "0";
            this.txtTaxRate6.Leave += new System.EventHandler(this.txtTaxRate_Leave);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 16);
            this.label1.TabIndex = 1016;
            this.label1.Tag = "";
            this.label1.Text = "1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 16);
            this.label2.TabIndex = 1017;
            this.label2.Tag = "";
            this.label2.Text = "2";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 89);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 16);
            this.label3.TabIndex = 1018;
            this.label3.Tag = "";
            this.label3.Text = "3";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 116);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 16);
            this.label4.TabIndex = 1019;
            this.label4.Tag = "";
            this.label4.Text = "4";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 143);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 16);
            this.label5.TabIndex = 1020;
            this.label5.Tag = "";
            this.label5.Text = "5";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 170);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 16);
            this.label6.TabIndex = 1021;
            this.label6.Tag = "";
            this.label6.Text = "6";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(12, 197);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 16);
            this.label7.TabIndex = 1022;
            this.label7.Tag = "";
            this.label7.Text = "7";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(12, 224);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 16);
            this.label8.TabIndex = 1023;
            this.label8.Tag = "";
            this.label8.Text = "8";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(12, 251);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 16);
            this.label9.TabIndex = 1024;
            this.label9.Tag = "";
            this.label9.Text = "9";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(12, 277);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 16);
            this.label10.TabIndex = 1025;
            this.label10.Tag = "";
            this.label10.Text = "0";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(10, 307);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1026;
            this.button1.Tag = "Write2Machine";
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtTaxName10
            // 
            this.txtTaxName10.Enabled = false;
            this.txtTaxName10.Location = new System.Drawing.Point(69, 276);
            this.txtTaxName10.Name = "txtTaxName10";
            this.txtTaxName10.Size = new System.Drawing.Size(108, 21);
            this.txtTaxName10.TabIndex = 1037;
            // 
            // txtTaxName9
            // 
            this.txtTaxName9.Location = new System.Drawing.Point(69, 250);
            this.txtTaxName9.Name = "txtTaxName9";
            this.txtTaxName9.Size = new System.Drawing.Size(108, 21);
            this.txtTaxName9.TabIndex = 1036;
            // 
            // txtTaxName8
            // 
            this.txtTaxName8.Location = new System.Drawing.Point(69, 223);
            this.txtTaxName8.Name = "txtTaxName8";
            this.txtTaxName8.Size = new System.Drawing.Size(108, 21);
            this.txtTaxName8.TabIndex = 1035;
            // 
            // txtTaxName7
            // 
            this.txtTaxName7.Location = new System.Drawing.Point(69, 196);
            this.txtTaxName7.Name = "txtTaxName7";
            this.txtTaxName7.Size = new System.Drawing.Size(108, 21);
            this.txtTaxName7.TabIndex = 1034;
            // 
            // txtTaxName6
            // 
            this.txtTaxName6.Location = new System.Drawing.Point(69, 169);
            this.txtTaxName6.Name = "txtTaxName6";
            this.txtTaxName6.Size = new System.Drawing.Size(108, 21);
            this.txtTaxName6.TabIndex = 1033;
            // 
            // txtTaxName5
            // 
            this.txtTaxName5.Location = new System.Drawing.Point(69, 142);
            this.txtTaxName5.Name = "txtTaxName5";
            this.txtTaxName5.Size = new System.Drawing.Size(108, 21);
            this.txtTaxName5.TabIndex = 1032;
            // 
            // txtTaxName4
            // 
            this.txtTaxName4.Location = new System.Drawing.Point(69, 115);
            this.txtTaxName4.Name = "txtTaxName4";
            this.txtTaxName4.Size = new System.Drawing.Size(108, 21);
            this.txtTaxName4.TabIndex = 1031;
            // 
            // txtTaxName3
            // 
            this.txtTaxName3.Location = new System.Drawing.Point(69, 88);
            this.txtTaxName3.Name = "txtTaxName3";
            this.txtTaxName3.Size = new System.Drawing.Size(108, 21);
            this.txtTaxName3.TabIndex = 1030;
            // 
            // txtTaxName2
            // 
            this.txtTaxName2.Location = new System.Drawing.Point(69, 61);
            this.txtTaxName2.Name = "txtTaxName2";
            this.txtTaxName2.Size = new System.Drawing.Size(108, 21);
            this.txtTaxName2.TabIndex = 1029;
            // 
            // txtTaxName1
            // 
            this.txtTaxName1.Location = new System.Drawing.Point(69, 34);
            this.txtTaxName1.Name = "txtTaxName1";
            this.txtTaxName1.Size = new System.Drawing.Size(108, 21);
            this.txtTaxName1.TabIndex = 1028;
            // 
            // lblTaxName
            // 
            this.lblTaxName.AutoSize = true;
            this.lblTaxName.Location = new System.Drawing.Point(67, 12);
            this.lblTaxName.Name = "lblTaxName";
            this.lblTaxName.Size = new System.Drawing.Size(41, 12);
            this.lblTaxName.TabIndex = 1027;
            this.lblTaxName.Tag = "TaxName";
            this.lblTaxName.Text = "label2";
            // 
            // chkAutoTax1
            // 
            this.chkAutoTax1.AutoSize = true;
            this.chkAutoTax1.Location = new System.Drawing.Point(335, 36);
            this.chkAutoTax1.Name = "chkAutoTax1";
            this.chkAutoTax1.Size = new System.Drawing.Size(78, 16);
            this.chkAutoTax1.TabIndex = 1038;
            this.chkAutoTax1.Tag = "AutoTax";
            this.chkAutoTax1.Text = "checkBox1";
            this.chkAutoTax1.UseVisualStyleBackColor = true;
            // 
            // chkPrintTax1
            // 
            this.chkPrintTax1.AutoSize = true;
            this.chkPrintTax1.Location = new System.Drawing.Point(191, 36);
            this.chkPrintTax1.Name = "chkPrintTax1";
            this.chkPrintTax1.Size = new System.Drawing.Size(78, 16);
            this.chkPrintTax1.TabIndex = 1039;
            this.chkPrintTax1.Tag = "PrintTax";
            this.chkPrintTax1.Text = "checkBox2";
            this.chkPrintTax1.UseVisualStyleBackColor = true;
            // 
            // chkHaveTax1
            // 
            this.chkHaveTax1.AutoSize = true;
            this.chkHaveTax1.Location = new System.Drawing.Point(486, 36);
            this.chkHaveTax1.Name = "chkHaveTax1";
            this.chkHaveTax1.Size = new System.Drawing.Size(78, 16);
            this.chkHaveTax1.TabIndex = 1040;
            this.chkHaveTax1.Tag = "HaveTax";
            this.chkHaveTax1.Text = "checkBox3";
            this.chkHaveTax1.UseVisualStyleBackColor = true;
            // 
            // chkHaveTax2
            // 
            this.chkHaveTax2.AutoSize = true;
            this.chkHaveTax2.Location = new System.Drawing.Point(486, 63);
            this.chkHaveTax2.Name = "chkHaveTax2";
            this.chkHaveTax2.Size = new System.Drawing.Size(78, 16);
            this.chkHaveTax2.TabIndex = 1043;
            this.chkHaveTax2.Tag = "HaveTax";
            this.chkHaveTax2.Text = "checkBox3";
            this.chkHaveTax2.UseVisualStyleBackColor = true;
            // 
            // chkPrintTax2
            // 
            this.chkPrintTax2.AutoSize = true;
            this.chkPrintTax2.Location = new System.Drawing.Point(191, 63);
            this.chkPrintTax2.Name = "chkPrintTax2";
            this.chkPrintTax2.Size = new System.Drawing.Size(78, 16);
            this.chkPrintTax2.TabIndex = 1042;
            this.chkPrintTax2.Tag = "PrintTax";
            this.chkPrintTax2.Text = "checkBox2";
            this.chkPrintTax2.UseVisualStyleBackColor = true;
            // 
            // chkAutoTax2
            // 
            this.chkAutoTax2.AutoSize = true;
            this.chkAutoTax2.Location = new System.Drawing.Point(335, 63);
            this.chkAutoTax2.Name = "chkAutoTax2";
            this.chkAutoTax2.Size = new System.Drawing.Size(78, 16);
            this.chkAutoTax2.TabIndex = 1041;
            this.chkAutoTax2.Tag = "AutoTax";
            this.chkAutoTax2.Text = "checkBox1";
            this.chkAutoTax2.UseVisualStyleBackColor = true;
            // 
            // chkHaveTax3
            // 
            this.chkHaveTax3.AutoSize = true;
            this.chkHaveTax3.Location = new System.Drawing.Point(486, 90);
            this.chkHaveTax3.Name = "chkHaveTax3";
            this.chkHaveTax3.Size = new System.Drawing.Size(78, 16);
            this.chkHaveTax3.TabIndex = 1046;
            this.chkHaveTax3.Tag = "HaveTax";
            this.chkHaveTax3.Text = "checkBox3";
            this.chkHaveTax3.UseVisualStyleBackColor = true;
            // 
            // chkPrintTax3
            // 
            this.chkPrintTax3.AutoSize = true;
            this.chkPrintTax3.Location = new System.Drawing.Point(191, 90);
            this.chkPrintTax3.Name = "chkPrintTax3";
            this.chkPrintTax3.Size = new System.Drawing.Size(78, 16);
            this.chkPrintTax3.TabIndex = 1045;
            this.chkPrintTax3.Tag = "PrintTax";
            this.chkPrintTax3.Text = "checkBox2";
            this.chkPrintTax3.UseVisualStyleBackColor = true;
            // 
            // chkAutoTax3
            // 
            this.chkAutoTax3.AutoSize = true;
            this.chkAutoTax3.Location = new System.Drawing.Point(335, 90);
            this.chkAutoTax3.Name = "chkAutoTax3";
            this.chkAutoTax3.Size = new System.Drawing.Size(78, 16);
            this.chkAutoTax3.TabIndex = 1044;
            this.chkAutoTax3.Tag = "AutoTax";
            this.chkAutoTax3.Text = "checkBox1";
            this.chkAutoTax3.UseVisualStyleBackColor = true;
            // 
            // chkHaveTax4
            // 
            this.chkHaveTax4.AutoSize = true;
            this.chkHaveTax4.Location = new System.Drawing.Point(486, 117);
            this.chkHaveTax4.Name = "chkHaveTax4";
            this.chkHaveTax4.Size = new System.Drawing.Size(78, 16);
            this.chkHaveTax4.TabIndex = 1049;
            this.chkHaveTax4.Tag = "HaveTax";
            this.chkHaveTax4.Text = "checkBox3";
            this.chkHaveTax4.UseVisualStyleBackColor = true;
            // 
            // chkPrintTax4
            // 
            this.chkPrintTax4.AutoSize = true;
            this.chkPrintTax4.Location = new System.Drawing.Point(191, 117);
            this.chkPrintTax4.Name = "chkPrintTax4";
            this.chkPrintTax4.Size = new System.Drawing.Size(78, 16);
            this.chkPrintTax4.TabIndex = 1048;
            this.chkPrintTax4.Tag = "PrintTax";
            this.chkPrintTax4.Text = "checkBox2";
            this.chkPrintTax4.UseVisualStyleBackColor = true;
            // 
            // chkAutoTax4
            // 
            this.chkAutoTax4.AutoSize = true;
            this.chkAutoTax4.Location = new System.Drawing.Point(335, 117);
            this.chkAutoTax4.Name = "chkAutoTax4";
            this.chkAutoTax4.Size = new System.Drawing.Size(78, 16);
            this.chkAutoTax4.TabIndex = 1047;
            this.chkAutoTax4.Tag = "AutoTax";
            this.chkAutoTax4.Text = "checkBox1";
            this.chkAutoTax4.UseVisualStyleBackColor = true;
            // 
            // chkHaveTax5
            // 
            this.chkHaveTax5.AutoSize = true;
            this.chkHaveTax5.Location = new System.Drawing.Point(486, 144);
            this.chkHaveTax5.Name = "chkHaveTax5";
            this.chkHaveTax5.Size = new System.Drawing.Size(78, 16);
            this.chkHaveTax5.TabIndex = 1052;
            this.chkHaveTax5.Tag = "HaveTax";
            this.chkHaveTax5.Text = "checkBox3";
            this.chkHaveTax5.UseVisualStyleBackColor = true;
            // 
            // chkPrintTax5
            // 
            this.chkPrintTax5.AutoSize = true;
            this.chkPrintTax5.Location = new System.Drawing.Point(191, 144);
            this.chkPrintTax5.Name = "chkPrintTax5";
            this.chkPrintTax5.Size = new System.Drawing.Size(78, 16);
            this.chkPrintTax5.TabIndex = 1051;
            this.chkPrintTax5.Tag = "PrintTax";
            this.chkPrintTax5.Text = "checkBox2";
            this.chkPrintTax5.UseVisualStyleBackColor = true;
            // 
            // chkAutoTax5
            // 
            this.chkAutoTax5.AutoSize = true;
            this.chkAutoTax5.Location = new System.Drawing.Point(335, 144);
            this.chkAutoTax5.Name = "chkAutoTax5";
            this.chkAutoTax5.Size = new System.Drawing.Size(78, 16);
            this.chkAutoTax5.TabIndex = 1050;
            this.chkAutoTax5.Tag = "AutoTax";
            this.chkAutoTax5.Text = "checkBox1";
            this.chkAutoTax5.UseVisualStyleBackColor = true;
            // 
            // chkHaveTax6
            // 
            this.chkHaveTax6.AutoSize = true;
            this.chkHaveTax6.Location = new System.Drawing.Point(486, 171);
            this.chkHaveTax6.Name = "chkHaveTax6";
            this.chkHaveTax6.Size = new System.Drawing.Size(78, 16);
            this.chkHaveTax6.TabIndex = 1055;
            this.chkHaveTax6.Tag = "HaveTax";
            this.chkHaveTax6.Text = "checkBox3";
            this.chkHaveTax6.UseVisualStyleBackColor = true;
            // 
            // chkPrintTax6
            // 
            this.chkPrintTax6.AutoSize = true;
            this.chkPrintTax6.Location = new System.Drawing.Point(191, 171);
            this.chkPrintTax6.Name = "chkPrintTax6";
            this.chkPrintTax6.Size = new System.Drawing.Size(78, 16);
            this.chkPrintTax6.TabIndex = 1054;
            this.chkPrintTax6.Tag = "PrintTax";
            this.chkPrintTax6.Text = "checkBox2";
            this.chkPrintTax6.UseVisualStyleBackColor = true;
            // 
            // chkAutoTax6
            // 
            this.chkAutoTax6.AutoSize = true;
            this.chkAutoTax6.Location = new System.Drawing.Point(335, 171);
            this.chkAutoTax6.Name = "chkAutoTax6";
            this.chkAutoTax6.Size = new System.Drawing.Size(78, 16);
            this.chkAutoTax6.TabIndex = 1053;
            this.chkAutoTax6.Tag = "AutoTax";
            this.chkAutoTax6.Text = "checkBox1";
            this.chkAutoTax6.UseVisualStyleBackColor = true;
            // 
            // chkHaveTax7
            // 
            this.chkHaveTax7.AutoSize = true;
            this.chkHaveTax7.Location = new System.Drawing.Point(486, 198);
            this.chkHaveTax7.Name = "chkHaveTax7";
            this.chkHaveTax7.Size = new System.Drawing.Size(78, 16);
            this.chkHaveTax7.TabIndex = 1058;
            this.chkHaveTax7.Tag = "HaveTax";
            this.chkHaveTax7.Text = "checkBox3";
            this.chkHaveTax7.UseVisualStyleBackColor = true;
            // 
            // chkPrintTax7
            // 
            this.chkPrintTax7.AutoSize = true;
            this.chkPrintTax7.Location = new System.Drawing.Point(191, 198);
            this.chkPrintTax7.Name = "chkPrintTax7";
            this.chkPrintTax7.Size = new System.Drawing.Size(78, 16);
            this.chkPrintTax7.TabIndex = 1057;
            this.chkPrintTax7.Tag = "PrintTax";
            this.chkPrintTax7.Text = "checkBox2";
            this.chkPrintTax7.UseVisualStyleBackColor = true;
            // 
            // chkAutoTax7
            // 
            this.chkAutoTax7.AutoSize = true;
            this.chkAutoTax7.Location = new System.Drawing.Point(335, 198);
            this.chkAutoTax7.Name = "chkAutoTax7";
            this.chkAutoTax7.Size = new System.Drawing.Size(78, 16);
            this.chkAutoTax7.TabIndex = 1056;
            this.chkAutoTax7.Tag = "AutoTax";
            this.chkAutoTax7.Text = "checkBox1";
            this.chkAutoTax7.UseVisualStyleBackColor = true;
            // 
            // chkHaveTax8
            // 
            this.chkHaveTax8.AutoSize = true;
            this.chkHaveTax8.Location = new System.Drawing.Point(486, 225);
            this.chkHaveTax8.Name = "chkHaveTax8";
            this.chkHaveTax8.Size = new System.Drawing.Size(78, 16);
            this.chkHaveTax8.TabIndex = 1061;
            this.chkHaveTax8.Tag = "HaveTax";
            this.chkHaveTax8.Text = "checkBox3";
            this.chkHaveTax8.UseVisualStyleBackColor = true;
            // 
            // chkPrintTax8
            // 
            this.chkPrintTax8.AutoSize = true;
            this.chkPrintTax8.Location = new System.Drawing.Point(191, 225);
            this.chkPrintTax8.Name = "chkPrintTax8";
            this.chkPrintTax8.Size = new System.Drawing.Size(78, 16);
            this.chkPrintTax8.TabIndex = 1060;
            this.chkPrintTax8.Tag = "PrintTax";
            this.chkPrintTax8.Text = "checkBox2";
            this.chkPrintTax8.UseVisualStyleBackColor = true;
            // 
            // chkAutoTax8
            // 
            this.chkAutoTax8.AutoSize = true;
            this.chkAutoTax8.Location = new System.Drawing.Point(335, 225);
            this.chkAutoTax8.Name = "chkAutoTax8";
            this.chkAutoTax8.Size = new System.Drawing.Size(78, 16);
            this.chkAutoTax8.TabIndex = 1059;
            this.chkAutoTax8.Tag = "AutoTax";
            this.chkAutoTax8.Text = "checkBox1";
            this.chkAutoTax8.UseVisualStyleBackColor = true;
            // 
            // chkHaveTax9
            // 
            this.chkHaveTax9.AutoSize = true;
            this.chkHaveTax9.Location = new System.Drawing.Point(486, 252);
            this.chkHaveTax9.Name = "chkHaveTax9";
            this.chkHaveTax9.Size = new System.Drawing.Size(78, 16);
            this.chkHaveTax9.TabIndex = 1064;
            this.chkHaveTax9.Tag = "HaveTax";
            this.chkHaveTax9.Text = "checkBox3";
            this.chkHaveTax9.UseVisualStyleBackColor = true;
            // 
            // chkPrintTax9
            // 
            this.chkPrintTax9.AutoSize = true;
            this.chkPrintTax9.Location = new System.Drawing.Point(191, 252);
            this.chkPrintTax9.Name = "chkPrintTax9";
            this.chkPrintTax9.Size = new System.Drawing.Size(78, 16);
            this.chkPrintTax9.TabIndex = 1063;
            this.chkPrintTax9.Tag = "PrintTax";
            this.chkPrintTax9.Text = "checkBox2";
            this.chkPrintTax9.UseVisualStyleBackColor = true;
            // 
            // chkAutoTax9
            // 
            this.chkAutoTax9.AutoSize = true;
            this.chkAutoTax9.Location = new System.Drawing.Point(335, 252);
            this.chkAutoTax9.Name = "chkAutoTax9";
            this.chkAutoTax9.Size = new System.Drawing.Size(78, 16);
            this.chkAutoTax9.TabIndex = 1062;
            this.chkAutoTax9.Tag = "AutoTax";
            this.chkAutoTax9.Text = "checkBox1";
            this.chkAutoTax9.UseVisualStyleBackColor = true;
            // 
            // chkHaveTax10
            // 
            this.chkHaveTax10.AutoSize = true;
            this.chkHaveTax10.Enabled = false;
            this.chkHaveTax10.Location = new System.Drawing.Point(486, 278);
            this.chkHaveTax10.Name = "chkHaveTax10";
            this.chkHaveTax10.Size = new System.Drawing.Size(78, 16);
            this.chkHaveTax10.TabIndex = 1067;
            this.chkHaveTax10.Tag = "HaveTax";
            this.chkHaveTax10.Text = "checkBox3";
            this.chkHaveTax10.UseVisualStyleBackColor = true;
            // 
            // chkPrintTax10
            // 
            this.chkPrintTax10.AutoSize = true;
            this.chkPrintTax10.Enabled = false;
            this.chkPrintTax10.Location = new System.Drawing.Point(191, 278);
            this.chkPrintTax10.Name = "chkPrintTax10";
            this.chkPrintTax10.Size = new System.Drawing.Size(78, 16);
            this.chkPrintTax10.TabIndex = 1066;
            this.chkPrintTax10.Tag = "PrintTax";
            this.chkPrintTax10.Text = "checkBox2";
            this.chkPrintTax10.UseVisualStyleBackColor = true;
            // 
            // chkAutoTax10
            // 
            this.chkAutoTax10.AutoSize = true;
            this.chkAutoTax10.Enabled = false;
            this.chkAutoTax10.Location = new System.Drawing.Point(335, 278);
            this.chkAutoTax10.Name = "chkAutoTax10";
            this.chkAutoTax10.Size = new System.Drawing.Size(78, 16);
            this.chkAutoTax10.TabIndex = 1065;
            this.chkAutoTax10.Tag = "AutoTax";
            this.chkAutoTax10.Text = "checkBox1";
            this.chkAutoTax10.UseVisualStyleBackColor = true;
            // 
            // lblAutoTax
            // 
            this.lblAutoTax.AutoSize = true;
            this.lblAutoTax.Location = new System.Drawing.Point(333, 12);
            this.lblAutoTax.Name = "lblAutoTax";
            this.lblAutoTax.Size = new System.Drawing.Size(41, 12);
            this.lblAutoTax.TabIndex = 1068;
            this.lblAutoTax.Tag = "AutoTax";
            this.lblAutoTax.Text = "label2";
            // 
            // lblPrintTax
            // 
            this.lblPrintTax.AutoSize = true;
            this.lblPrintTax.Location = new System.Drawing.Point(189, 12);
            this.lblPrintTax.Name = "lblPrintTax";
            this.lblPrintTax.Size = new System.Drawing.Size(41, 12);
            this.lblPrintTax.TabIndex = 1069;
            this.lblPrintTax.Tag = "PrintTax";
            this.lblPrintTax.Text = "label2";
            // 
            // lblHaveTax
            // 
            this.lblHaveTax.AutoSize = true;
            this.lblHaveTax.Location = new System.Drawing.Point(484, 12);
            this.lblHaveTax.Name = "lblHaveTax";
            this.lblHaveTax.Size = new System.Drawing.Size(41, 12);
            this.lblHaveTax.TabIndex = 1070;
            this.lblHaveTax.Tag = "HaveTax";
            this.lblHaveTax.Text = "label2";
            // 
            // frmSPTaxRate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(746, 339);
            this.Controls.Add(this.lblHaveTax);
            this.Controls.Add(this.lblPrintTax);
            this.Controls.Add(this.lblAutoTax);
            this.Controls.Add(this.chkHaveTax10);
            this.Controls.Add(this.chkPrintTax10);
            this.Controls.Add(this.chkAutoTax10);
            this.Controls.Add(this.chkHaveTax9);
            this.Controls.Add(this.chkPrintTax9);
            this.Controls.Add(this.chkAutoTax9);
            this.Controls.Add(this.chkHaveTax8);
            this.Controls.Add(this.chkPrintTax8);
            this.Controls.Add(this.chkAutoTax8);
            this.Controls.Add(this.chkHaveTax7);
            this.Controls.Add(this.chkPrintTax7);
            this.Controls.Add(this.chkAutoTax7);
            this.Controls.Add(this.chkHaveTax6);
            this.Controls.Add(this.chkPrintTax6);
            this.Controls.Add(this.chkAutoTax6);
            this.Controls.Add(this.chkHaveTax5);
            this.Controls.Add(this.chkPrintTax5);
            this.Controls.Add(this.chkAutoTax5);
            this.Controls.Add(this.chkHaveTax4);
            this.Controls.Add(this.chkPrintTax4);
            this.Controls.Add(this.chkAutoTax4);
            this.Controls.Add(this.chkHaveTax3);
            this.Controls.Add(this.chkPrintTax3);
            this.Controls.Add(this.chkAutoTax3);
            this.Controls.Add(this.chkHaveTax2);
            this.Controls.Add(this.chkPrintTax2);
            this.Controls.Add(this.chkAutoTax2);
            this.Controls.Add(this.chkHaveTax1);
            this.Controls.Add(this.chkPrintTax1);
            this.Controls.Add(this.chkAutoTax1);
            this.Controls.Add(this.txtTaxName10);
            this.Controls.Add(this.txtTaxName9);
            this.Controls.Add(this.txtTaxName8);
            this.Controls.Add(this.txtTaxName7);
            this.Controls.Add(this.txtTaxName6);
            this.Controls.Add(this.txtTaxName5);
            this.Controls.Add(this.txtTaxName4);
            this.Controls.Add(this.txtTaxName3);
            this.Controls.Add(this.txtTaxName2);
            this.Controls.Add(this.txtTaxName1);
            this.Controls.Add(this.lblTaxName);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtTaxRate10);
            this.Controls.Add(this.txtTaxRate9);
            this.Controls.Add(this.txtTaxRate8);
            this.Controls.Add(this.txtTaxRate7);
            this.Controls.Add(this.txtTaxRate6);
            this.Controls.Add(this.txtTaxRate5);
            this.Controls.Add(this.txtTaxRate4);
            this.Controls.Add(this.txtTaxRate3);
            this.Controls.Add(this.txtTaxRate2);
            this.Controls.Add(this.txtTaxRate1);
            this.Controls.Add(this.lblTaxRate);
            this.Controls.Add(this.lblSalesWindowID);
            this.Name = "frmSPTaxRate";
            this.Controls.SetChildIndex(this.lblSalesWindowID, 0);
            this.Controls.SetChildIndex(this.lblTaxRate, 0);
            this.Controls.SetChildIndex(this.txtTaxRate1, 0);
            this.Controls.SetChildIndex(this.txtTaxRate2, 0);
            this.Controls.SetChildIndex(this.txtTaxRate3, 0);
            this.Controls.SetChildIndex(this.txtTaxRate4, 0);
            this.Controls.SetChildIndex(this.txtTaxRate5, 0);
            this.Controls.SetChildIndex(this.txtTaxRate6, 0);
            this.Controls.SetChildIndex(this.txtTaxRate7, 0);
            this.Controls.SetChildIndex(this.txtTaxRate8, 0);
            this.Controls.SetChildIndex(this.txtTaxRate9, 0);
            this.Controls.SetChildIndex(this.txtTaxRate10, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.lblTaxName, 0);
            this.Controls.SetChildIndex(this.txtTaxName1, 0);
            this.Controls.SetChildIndex(this.txtTaxName2, 0);
            this.Controls.SetChildIndex(this.txtTaxName3, 0);
            this.Controls.SetChildIndex(this.txtTaxName4, 0);
            this.Controls.SetChildIndex(this.txtTaxName5, 0);
            this.Controls.SetChildIndex(this.txtTaxName6, 0);
            this.Controls.SetChildIndex(this.txtTaxName7, 0);
            this.Controls.SetChildIndex(this.txtTaxName8, 0);
            this.Controls.SetChildIndex(this.txtTaxName9, 0);
            this.Controls.SetChildIndex(this.txtTaxName10, 0);
            this.Controls.SetChildIndex(this.chkAutoTax1, 0);
            this.Controls.SetChildIndex(this.chkPrintTax1, 0);
            this.Controls.SetChildIndex(this.chkHaveTax1, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.chkAutoTax2, 0);
            this.Controls.SetChildIndex(this.chkPrintTax2, 0);
            this.Controls.SetChildIndex(this.chkHaveTax2, 0);
            this.Controls.SetChildIndex(this.chkAutoTax3, 0);
            this.Controls.SetChildIndex(this.chkPrintTax3, 0);
            this.Controls.SetChildIndex(this.chkHaveTax3, 0);
            this.Controls.SetChildIndex(this.chkAutoTax4, 0);
            this.Controls.SetChildIndex(this.chkPrintTax4, 0);
            this.Controls.SetChildIndex(this.chkHaveTax4, 0);
            this.Controls.SetChildIndex(this.chkAutoTax5, 0);
            this.Controls.SetChildIndex(this.chkPrintTax5, 0);
            this.Controls.SetChildIndex(this.chkHaveTax5, 0);
            this.Controls.SetChildIndex(this.chkAutoTax6, 0);
            this.Controls.SetChildIndex(this.chkPrintTax6, 0);
            this.Controls.SetChildIndex(this.chkHaveTax6, 0);
            this.Controls.SetChildIndex(this.chkAutoTax7, 0);
            this.Controls.SetChildIndex(this.chkPrintTax7, 0);
            this.Controls.SetChildIndex(this.chkHaveTax7, 0);
            this.Controls.SetChildIndex(this.chkAutoTax8, 0);
            this.Controls.SetChildIndex(this.chkPrintTax8, 0);
            this.Controls.SetChildIndex(this.chkHaveTax8, 0);
            this.Controls.SetChildIndex(this.chkAutoTax9, 0);
            this.Controls.SetChildIndex(this.chkPrintTax9, 0);
            this.Controls.SetChildIndex(this.chkHaveTax9, 0);
            this.Controls.SetChildIndex(this.chkAutoTax10, 0);
            this.Controls.SetChildIndex(this.chkPrintTax10, 0);
            this.Controls.SetChildIndex(this.chkHaveTax10, 0);
            this.Controls.SetChildIndex(this.lblAutoTax, 0);
            this.Controls.SetChildIndex(this.lblPrintTax, 0);
            this.Controls.SetChildIndex(this.lblHaveTax, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.Label lblSalesWindowID;
        private System.Windows.Forms.Label lblTaxRate;
        private System.Windows.Forms.TextBox txtTaxRate1;
        private System.Windows.Forms.TextBox txtTaxRate2;
        private System.Windows.Forms.TextBox txtTaxRate4;
        private System.Windows.Forms.TextBox txtTaxRate3;
        private System.Windows.Forms.TextBox txtTaxRate5;
        private System.Windows.Forms.TextBox txtTaxRate10;
        private System.Windows.Forms.TextBox txtTaxRate9;
        private System.Windows.Forms.TextBox txtTaxRate8;
        private System.Windows.Forms.TextBox txtTaxRate7;
        private System.Windows.Forms.TextBox txtTaxRate6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox txtTaxName10;
        private System.Windows.Forms.TextBox txtTaxName9;
        private System.Windows.Forms.TextBox txtTaxName8;
        private System.Windows.Forms.TextBox txtTaxName7;
        private System.Windows.Forms.TextBox txtTaxName6;
        private System.Windows.Forms.TextBox txtTaxName5;
        private System.Windows.Forms.TextBox txtTaxName4;
        private System.Windows.Forms.TextBox txtTaxName3;
        private System.Windows.Forms.TextBox txtTaxName2;
        private System.Windows.Forms.TextBox txtTaxName1;
        private System.Windows.Forms.Label lblTaxName;
        private System.Windows.Forms.CheckBox chkAutoTax1;
        private System.Windows.Forms.CheckBox chkPrintTax1;
        private System.Windows.Forms.CheckBox chkHaveTax1;
        private System.Windows.Forms.CheckBox chkHaveTax2;
        private System.Windows.Forms.CheckBox chkPrintTax2;
        private System.Windows.Forms.CheckBox chkAutoTax2;
        private System.Windows.Forms.CheckBox chkHaveTax3;
        private System.Windows.Forms.CheckBox chkPrintTax3;
        private System.Windows.Forms.CheckBox chkAutoTax3;
        private System.Windows.Forms.CheckBox chkHaveTax4;
        private System.Windows.Forms.CheckBox chkPrintTax4;
        private System.Windows.Forms.CheckBox chkAutoTax4;
        private System.Windows.Forms.CheckBox chkHaveTax5;
        private System.Windows.Forms.CheckBox chkPrintTax5;
        private System.Windows.Forms.CheckBox chkAutoTax5;
        private System.Windows.Forms.CheckBox chkHaveTax6;
        private System.Windows.Forms.CheckBox chkPrintTax6;
        private System.Windows.Forms.CheckBox chkAutoTax6;
        private System.Windows.Forms.CheckBox chkHaveTax7;
        private System.Windows.Forms.CheckBox chkPrintTax7;
        private System.Windows.Forms.CheckBox chkAutoTax7;
        private System.Windows.Forms.CheckBox chkHaveTax8;
        private System.Windows.Forms.CheckBox chkPrintTax8;
        private System.Windows.Forms.CheckBox chkAutoTax8;
        private System.Windows.Forms.CheckBox chkHaveTax9;
        private System.Windows.Forms.CheckBox chkPrintTax9;
        private System.Windows.Forms.CheckBox chkAutoTax9;
        private System.Windows.Forms.CheckBox chkHaveTax10;
        private System.Windows.Forms.CheckBox chkPrintTax10;
        private System.Windows.Forms.CheckBox chkAutoTax10;
        private System.Windows.Forms.Label lblAutoTax;
        private System.Windows.Forms.Label lblPrintTax;
        private System.Windows.Forms.Label lblHaveTax; 

    }
}
