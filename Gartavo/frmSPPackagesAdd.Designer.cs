namespace Gartavo
{
    partial class frmSPPackagesAdd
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSPPackagesAdd));
            this.chkPackagesAppendPrint = new System.Windows.Forms.CheckBox();
            this.lblPackagesID = new System.Windows.Forms.Label();
            this.txtPackagesID = new System.Windows.Forms.TextBox();
            this.txtPackagesName = new System.Windows.Forms.TextBox();
            this.lblPackagesName = new System.Windows.Forms.Label();
            this.chkPackagesRetail = new System.Windows.Forms.CheckBox();
            this.chkPackagesDiscount = new System.Windows.Forms.CheckBox();
            this.chkPackagesAdditional = new System.Windows.Forms.CheckBox();
            this.lblPackagesprice = new System.Windows.Forms.Label();
            this.txtPackagesprice = new System.Windows.Forms.TextBox();
            this.gbPackagesGroup = new System.Windows.Forms.GroupBox();
            this.nudPackagesPLUNo10 = new System.Windows.Forms.NumericUpDown();
            this.nudPackagesPLUNo8 = new System.Windows.Forms.NumericUpDown();
            this.nudPackagesPLUNo6 = new System.Windows.Forms.NumericUpDown();
            this.nudPackagesPLUNo4 = new System.Windows.Forms.NumericUpDown();
            this.nudPackagesPLUNo2 = new System.Windows.Forms.NumericUpDown();
            this.nudPackagesPLUNo9 = new System.Windows.Forms.NumericUpDown();
            this.nudPackagesPLUNo7 = new System.Windows.Forms.NumericUpDown();
            this.nudPackagesPLUNo5 = new System.Windows.Forms.NumericUpDown();
            this.nudPackagesPLUNo3 = new System.Windows.Forms.NumericUpDown();
            this.nudPackagesPLUNo1 = new System.Windows.Forms.NumericUpDown();
            this.lblPackagesPLUNo2 = new System.Windows.Forms.Label();
            this.lblPackagesPLUNo1 = new System.Windows.Forms.Label();
            this.lblPackagesPLUName2 = new System.Windows.Forms.Label();
            this.lblPackagesPLUID2 = new System.Windows.Forms.Label();
            this.lblPackagesPLUName1 = new System.Windows.Forms.Label();
            this.lblPackagesPLUID1 = new System.Windows.Forms.Label();
            this.txtPackagesPLUName10 = new System.Windows.Forms.TextBox();
            this.txtPackagesPLUName8 = new System.Windows.Forms.TextBox();
            this.txtPackagesPLUName6 = new System.Windows.Forms.TextBox();
            this.txtPackagesPLUName4 = new System.Windows.Forms.TextBox();
            this.txtPackagesPLUName2 = new System.Windows.Forms.TextBox();
            this.txtPackagesPLUID10 = new System.Windows.Forms.TextBox();
            this.txtPackagesPLUID8 = new System.Windows.Forms.TextBox();
            this.txtPackagesPLUID6 = new System.Windows.Forms.TextBox();
            this.txtPackagesPLUID4 = new System.Windows.Forms.TextBox();
            this.txtPackagesPLUID2 = new System.Windows.Forms.TextBox();
            this.txtPackagesPLUName9 = new System.Windows.Forms.TextBox();
            this.txtPackagesPLUName7 = new System.Windows.Forms.TextBox();
            this.txtPackagesPLUName5 = new System.Windows.Forms.TextBox();
            this.txtPackagesPLUName3 = new System.Windows.Forms.TextBox();
            this.txtPackagesPLUName1 = new System.Windows.Forms.TextBox();
            this.txtPackagesPLUID9 = new System.Windows.Forms.TextBox();
            this.txtPackagesPLUID7 = new System.Windows.Forms.TextBox();
            this.txtPackagesPLUID5 = new System.Windows.Forms.TextBox();
            this.txtPackagesPLUID3 = new System.Windows.Forms.TextBox();
            this.txtPackagesPLUID1 = new System.Windows.Forms.TextBox();
            this.lblPackagesItem = new System.Windows.Forms.Label();
            this.nudPackagesItem = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.cbbPackagesTaxName = new System.Windows.Forms.ComboBox();
            this.gbPackagesGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPackagesPLUNo10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPackagesPLUNo8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPackagesPLUNo6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPackagesPLUNo4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPackagesPLUNo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPackagesPLUNo9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPackagesPLUNo7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPackagesPLUNo5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPackagesPLUNo3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPackagesPLUNo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPackagesItem)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(451, 301);
            this.btnOk.Text = "";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(531, 301);
            this.btnCancel.Text = "";
            // 
            // ilTreeState
            // 
            this.ilTreeState.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTreeState.ImageStream")));
            this.ilTreeState.Images.SetKeyName(0, "T1.bmp");
            this.ilTreeState.Images.SetKeyName(1, "T2.bmp");
            this.ilTreeState.Images.SetKeyName(2, "T3.bmp");
            // 
            // chkPackagesAppendPrint
            // 
            this.chkPackagesAppendPrint.AutoSize = true;
            this.chkPackagesAppendPrint.Location = new System.Drawing.Point(17, 49);
            this.chkPackagesAppendPrint.Name = "chkPackagesAppendPrint";
            this.chkPackagesAppendPrint.Size = new System.Drawing.Size(78, 16);
            this.chkPackagesAppendPrint.TabIndex = 5;
            this.chkPackagesAppendPrint.Tag = "PackagesAppendPrint";
            this.chkPackagesAppendPrint.Text = "checkBox1";
            this.chkPackagesAppendPrint.UseVisualStyleBackColor = true;
            // 
            // lblPackagesID
            // 
            this.lblPackagesID.AutoSize = true;
            this.lblPackagesID.Location = new System.Drawing.Point(15, 9);
            this.lblPackagesID.Name = "lblPackagesID";
            this.lblPackagesID.Size = new System.Drawing.Size(41, 12);
            this.lblPackagesID.TabIndex = 1003;
            this.lblPackagesID.Tag = "PackagesID";
            this.lblPackagesID.Text = "label1";
            // 
            // txtPackagesID
            // 
            this.txtPackagesID.Location = new System.Drawing.Point(74, 6);
            this.txtPackagesID.MaxLength = 2;
            this.txtPackagesID.Name = "txtPackagesID";
            this.txtPackagesID.Size = new System.Drawing.Size(79, 21);
            this.txtPackagesID.TabIndex = 1;
            // 
            // txtPackagesName
            // 
            this.txtPackagesName.Location = new System.Drawing.Point(215, 6);
            this.txtPackagesName.Name = "txtPackagesName";
            this.txtPackagesName.Size = new System.Drawing.Size(93, 21);
            this.txtPackagesName.TabIndex = 2;
            // 
            // lblPackagesName
            // 
            this.lblPackagesName.AutoSize = true;
            this.lblPackagesName.Location = new System.Drawing.Point(159, 9);
            this.lblPackagesName.Name = "lblPackagesName";
            this.lblPackagesName.Size = new System.Drawing.Size(41, 12);
            this.lblPackagesName.TabIndex = 1005;
            this.lblPackagesName.Tag = "PackagesName";
            this.lblPackagesName.Text = "label2";
            // 
            // chkPackagesRetail
            // 
            this.chkPackagesRetail.AutoSize = true;
            this.chkPackagesRetail.Location = new System.Drawing.Point(297, 49);
            this.chkPackagesRetail.Name = "chkPackagesRetail";
            this.chkPackagesRetail.Size = new System.Drawing.Size(78, 16);
            this.chkPackagesRetail.TabIndex = 7;
            this.chkPackagesRetail.Tag = "PackagesRetail";
            this.chkPackagesRetail.Text = "checkBox1";
            this.chkPackagesRetail.UseVisualStyleBackColor = true;
            // 
            // chkPackagesDiscount
            // 
            this.chkPackagesDiscount.AutoSize = true;
            this.chkPackagesDiscount.Location = new System.Drawing.Point(157, 49);
            this.chkPackagesDiscount.Name = "chkPackagesDiscount";
            this.chkPackagesDiscount.Size = new System.Drawing.Size(78, 16);
            this.chkPackagesDiscount.TabIndex = 6;
            this.chkPackagesDiscount.Tag = "PackagesDiscount";
            this.chkPackagesDiscount.Text = "checkBox1";
            this.chkPackagesDiscount.UseVisualStyleBackColor = true;
            // 
            // chkPackagesAdditional
            // 
            this.chkPackagesAdditional.AutoSize = true;
            this.chkPackagesAdditional.Location = new System.Drawing.Point(437, 49);
            this.chkPackagesAdditional.Name = "chkPackagesAdditional";
            this.chkPackagesAdditional.Size = new System.Drawing.Size(78, 16);
            this.chkPackagesAdditional.TabIndex = 8;
            this.chkPackagesAdditional.Tag = "PackagesAdditional";
            this.chkPackagesAdditional.Text = "checkBox2";
            this.chkPackagesAdditional.UseVisualStyleBackColor = true;
            // 
            // lblPackagesprice
            // 
            this.lblPackagesprice.AutoSize = true;
            this.lblPackagesprice.Location = new System.Drawing.Point(314, 9);
            this.lblPackagesprice.Name = "lblPackagesprice";
            this.lblPackagesprice.Size = new System.Drawing.Size(41, 12);
            this.lblPackagesprice.TabIndex = 1011;
            this.lblPackagesprice.Tag = "Packagesprice";
            this.lblPackagesprice.Text = "label2";
            // 
            // txtPackagesprice
            // 
            this.txtPackagesprice.Location = new System.Drawing.Point(373, 6);
            this.txtPackagesprice.Name = "txtPackagesprice";
            this.txtPackagesprice.Size = new System.Drawing.Size(92, 21);
            this.txtPackagesprice.TabIndex = 3;
            this.txtPackagesprice.Text = "0";
            this.txtPackagesprice.Leave += new System.EventHandler(this.txtDecimal_Leave);
            // 
            // gbPackagesGroup
            // 
            this.gbPackagesGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gbPackagesGroup.Controls.Add(this.nudPackagesPLUNo10);
            this.gbPackagesGroup.Controls.Add(this.nudPackagesPLUNo8);
            this.gbPackagesGroup.Controls.Add(this.nudPackagesPLUNo6);
            this.gbPackagesGroup.Controls.Add(this.nudPackagesPLUNo4);
            this.gbPackagesGroup.Controls.Add(this.nudPackagesPLUNo2);
            this.gbPackagesGroup.Controls.Add(this.nudPackagesPLUNo9);
            this.gbPackagesGroup.Controls.Add(this.nudPackagesPLUNo7);
            this.gbPackagesGroup.Controls.Add(this.nudPackagesPLUNo5);
            this.gbPackagesGroup.Controls.Add(this.nudPackagesPLUNo3);
            this.gbPackagesGroup.Controls.Add(this.nudPackagesPLUNo1);
            this.gbPackagesGroup.Controls.Add(this.lblPackagesPLUNo2);
            this.gbPackagesGroup.Controls.Add(this.lblPackagesPLUNo1);
            this.gbPackagesGroup.Controls.Add(this.lblPackagesPLUName2);
            this.gbPackagesGroup.Controls.Add(this.lblPackagesPLUID2);
            this.gbPackagesGroup.Controls.Add(this.lblPackagesPLUName1);
            this.gbPackagesGroup.Controls.Add(this.lblPackagesPLUID1);
            this.gbPackagesGroup.Controls.Add(this.txtPackagesPLUName10);
            this.gbPackagesGroup.Controls.Add(this.txtPackagesPLUName8);
            this.gbPackagesGroup.Controls.Add(this.txtPackagesPLUName6);
            this.gbPackagesGroup.Controls.Add(this.txtPackagesPLUName4);
            this.gbPackagesGroup.Controls.Add(this.txtPackagesPLUName2);
            this.gbPackagesGroup.Controls.Add(this.txtPackagesPLUID10);
            this.gbPackagesGroup.Controls.Add(this.txtPackagesPLUID8);
            this.gbPackagesGroup.Controls.Add(this.txtPackagesPLUID6);
            this.gbPackagesGroup.Controls.Add(this.txtPackagesPLUID4);
            this.gbPackagesGroup.Controls.Add(this.txtPackagesPLUID2);
            this.gbPackagesGroup.Controls.Add(this.txtPackagesPLUName9);
            this.gbPackagesGroup.Controls.Add(this.txtPackagesPLUName7);
            this.gbPackagesGroup.Controls.Add(this.txtPackagesPLUName5);
            this.gbPackagesGroup.Controls.Add(this.txtPackagesPLUName3);
            this.gbPackagesGroup.Controls.Add(this.txtPackagesPLUName1);
            this.gbPackagesGroup.Controls.Add(this.txtPackagesPLUID9);
            this.gbPackagesGroup.Controls.Add(this.txtPackagesPLUID7);
            this.gbPackagesGroup.Controls.Add(this.txtPackagesPLUID5);
            this.gbPackagesGroup.Controls.Add(this.txtPackagesPLUID3);
            this.gbPackagesGroup.Controls.Add(this.txtPackagesPLUID1);
            this.gbPackagesGroup.Enabled = false;
            this.gbPackagesGroup.Location = new System.Drawing.Point(17, 115);
            this.gbPackagesGroup.Name = "gbPackagesGroup";
            this.gbPackagesGroup.Size = new System.Drawing.Size(589, 178);
            this.gbPackagesGroup.TabIndex = 1016;
            this.gbPackagesGroup.TabStop = false;
            this.gbPackagesGroup.Tag = "PackagesGroup";
            this.gbPackagesGroup.Text = "groupBox2";
            // 
            // nudPackagesPLUNo10
            // 
            this.nudPackagesPLUNo10.Location = new System.Drawing.Point(489, 151);
            this.nudPackagesPLUNo10.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudPackagesPLUNo10.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPackagesPLUNo10.Name = "nudPackagesPLUNo10";
            this.nudPackagesPLUNo10.Size = new System.Drawing.Size(88, 21);
            this.nudPackagesPLUNo10.TabIndex = 40;
            this.nudPackagesPLUNo10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPackagesPLUNo10.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPackagesPLUNo10.EnabledChanged += new System.EventHandler(this.nudPackagesPLUNo_EnabledChanged);
            // 
            // nudPackagesPLUNo8
            // 
            this.nudPackagesPLUNo8.Location = new System.Drawing.Point(489, 123);
            this.nudPackagesPLUNo8.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudPackagesPLUNo8.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPackagesPLUNo8.Name = "nudPackagesPLUNo8";
            this.nudPackagesPLUNo8.Size = new System.Drawing.Size(88, 21);
            this.nudPackagesPLUNo8.TabIndex = 34;
            this.nudPackagesPLUNo8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPackagesPLUNo8.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPackagesPLUNo8.EnabledChanged += new System.EventHandler(this.nudPackagesPLUNo_EnabledChanged);
            // 
            // nudPackagesPLUNo6
            // 
            this.nudPackagesPLUNo6.Location = new System.Drawing.Point(489, 96);
            this.nudPackagesPLUNo6.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudPackagesPLUNo6.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPackagesPLUNo6.Name = "nudPackagesPLUNo6";
            this.nudPackagesPLUNo6.Size = new System.Drawing.Size(88, 21);
            this.nudPackagesPLUNo6.TabIndex = 28;
            this.nudPackagesPLUNo6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPackagesPLUNo6.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPackagesPLUNo6.EnabledChanged += new System.EventHandler(this.nudPackagesPLUNo_EnabledChanged);
            // 
            // nudPackagesPLUNo4
            // 
            this.nudPackagesPLUNo4.Location = new System.Drawing.Point(489, 70);
            this.nudPackagesPLUNo4.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudPackagesPLUNo4.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPackagesPLUNo4.Name = "nudPackagesPLUNo4";
            this.nudPackagesPLUNo4.Size = new System.Drawing.Size(88, 21);
            this.nudPackagesPLUNo4.TabIndex = 22;
            this.nudPackagesPLUNo4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPackagesPLUNo4.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPackagesPLUNo4.EnabledChanged += new System.EventHandler(this.nudPackagesPLUNo_EnabledChanged);
            // 
            // nudPackagesPLUNo2
            // 
            this.nudPackagesPLUNo2.Location = new System.Drawing.Point(489, 43);
            this.nudPackagesPLUNo2.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudPackagesPLUNo2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPackagesPLUNo2.Name = "nudPackagesPLUNo2";
            this.nudPackagesPLUNo2.Size = new System.Drawing.Size(88, 21);
            this.nudPackagesPLUNo2.TabIndex = 16;
            this.nudPackagesPLUNo2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPackagesPLUNo2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPackagesPLUNo2.EnabledChanged += new System.EventHandler(this.nudPackagesPLUNo_EnabledChanged);
            // 
            // nudPackagesPLUNo9
            // 
            this.nudPackagesPLUNo9.Location = new System.Drawing.Point(201, 151);
            this.nudPackagesPLUNo9.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudPackagesPLUNo9.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPackagesPLUNo9.Name = "nudPackagesPLUNo9";
            this.nudPackagesPLUNo9.Size = new System.Drawing.Size(88, 21);
            this.nudPackagesPLUNo9.TabIndex = 37;
            this.nudPackagesPLUNo9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPackagesPLUNo9.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPackagesPLUNo9.EnabledChanged += new System.EventHandler(this.nudPackagesPLUNo_EnabledChanged);
            // 
            // nudPackagesPLUNo7
            // 
            this.nudPackagesPLUNo7.Location = new System.Drawing.Point(201, 123);
            this.nudPackagesPLUNo7.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudPackagesPLUNo7.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPackagesPLUNo7.Name = "nudPackagesPLUNo7";
            this.nudPackagesPLUNo7.Size = new System.Drawing.Size(88, 21);
            this.nudPackagesPLUNo7.TabIndex = 31;
            this.nudPackagesPLUNo7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPackagesPLUNo7.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPackagesPLUNo7.EnabledChanged += new System.EventHandler(this.nudPackagesPLUNo_EnabledChanged);
            // 
            // nudPackagesPLUNo5
            // 
            this.nudPackagesPLUNo5.Location = new System.Drawing.Point(201, 96);
            this.nudPackagesPLUNo5.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudPackagesPLUNo5.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPackagesPLUNo5.Name = "nudPackagesPLUNo5";
            this.nudPackagesPLUNo5.Size = new System.Drawing.Size(88, 21);
            this.nudPackagesPLUNo5.TabIndex = 25;
            this.nudPackagesPLUNo5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPackagesPLUNo5.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPackagesPLUNo5.EnabledChanged += new System.EventHandler(this.nudPackagesPLUNo_EnabledChanged);
            // 
            // nudPackagesPLUNo3
            // 
            this.nudPackagesPLUNo3.Location = new System.Drawing.Point(201, 70);
            this.nudPackagesPLUNo3.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudPackagesPLUNo3.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPackagesPLUNo3.Name = "nudPackagesPLUNo3";
            this.nudPackagesPLUNo3.Size = new System.Drawing.Size(88, 21);
            this.nudPackagesPLUNo3.TabIndex = 19;
            this.nudPackagesPLUNo3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPackagesPLUNo3.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPackagesPLUNo3.EnabledChanged += new System.EventHandler(this.nudPackagesPLUNo_EnabledChanged);
            // 
            // nudPackagesPLUNo1
            // 
            this.nudPackagesPLUNo1.Location = new System.Drawing.Point(201, 43);
            this.nudPackagesPLUNo1.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudPackagesPLUNo1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPackagesPLUNo1.Name = "nudPackagesPLUNo1";
            this.nudPackagesPLUNo1.Size = new System.Drawing.Size(88, 21);
            this.nudPackagesPLUNo1.TabIndex = 13;
            this.nudPackagesPLUNo1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPackagesPLUNo1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPackagesPLUNo1.EnabledChanged += new System.EventHandler(this.nudPackagesPLUNo_EnabledChanged);
            // 
            // lblPackagesPLUNo2
            // 
            this.lblPackagesPLUNo2.Location = new System.Drawing.Point(487, 23);
            this.lblPackagesPLUNo2.Name = "lblPackagesPLUNo2";
            this.lblPackagesPLUNo2.Size = new System.Drawing.Size(90, 16);
            this.lblPackagesPLUNo2.TabIndex = 37;
            this.lblPackagesPLUNo2.Tag = "PackagesPLUNo";
            this.lblPackagesPLUNo2.Text = "label3";
            this.lblPackagesPLUNo2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPackagesPLUNo1
            // 
            this.lblPackagesPLUNo1.Location = new System.Drawing.Point(199, 23);
            this.lblPackagesPLUNo1.Name = "lblPackagesPLUNo1";
            this.lblPackagesPLUNo1.Size = new System.Drawing.Size(90, 16);
            this.lblPackagesPLUNo1.TabIndex = 31;
            this.lblPackagesPLUNo1.Tag = "PackagesPLUNo";
            this.lblPackagesPLUNo1.Text = "label3";
            this.lblPackagesPLUNo1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPackagesPLUName2
            // 
            this.lblPackagesPLUName2.Location = new System.Drawing.Point(393, 23);
            this.lblPackagesPLUName2.Name = "lblPackagesPLUName2";
            this.lblPackagesPLUName2.Size = new System.Drawing.Size(90, 16);
            this.lblPackagesPLUName2.TabIndex = 25;
            this.lblPackagesPLUName2.Tag = "PackagesPLUName";
            this.lblPackagesPLUName2.Text = "label5";
            this.lblPackagesPLUName2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPackagesPLUID2
            // 
            this.lblPackagesPLUID2.Location = new System.Drawing.Point(297, 23);
            this.lblPackagesPLUID2.Name = "lblPackagesPLUID2";
            this.lblPackagesPLUID2.Size = new System.Drawing.Size(90, 16);
            this.lblPackagesPLUID2.TabIndex = 24;
            this.lblPackagesPLUID2.Tag = "PackagesPLUID";
            this.lblPackagesPLUID2.Text = "label4";
            this.lblPackagesPLUID2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPackagesPLUName1
            // 
            this.lblPackagesPLUName1.Location = new System.Drawing.Point(105, 23);
            this.lblPackagesPLUName1.Name = "lblPackagesPLUName1";
            this.lblPackagesPLUName1.Size = new System.Drawing.Size(90, 16);
            this.lblPackagesPLUName1.TabIndex = 23;
            this.lblPackagesPLUName1.Tag = "PackagesPLUName";
            this.lblPackagesPLUName1.Text = "label3";
            this.lblPackagesPLUName1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPackagesPLUID1
            // 
            this.lblPackagesPLUID1.Location = new System.Drawing.Point(9, 23);
            this.lblPackagesPLUID1.Name = "lblPackagesPLUID1";
            this.lblPackagesPLUID1.Size = new System.Drawing.Size(90, 16);
            this.lblPackagesPLUID1.TabIndex = 20;
            this.lblPackagesPLUID1.Tag = "PackagesPLUID";
            this.lblPackagesPLUID1.Text = "label1";
            this.lblPackagesPLUID1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtPackagesPLUName10
            // 
            this.txtPackagesPLUName10.Enabled = false;
            this.txtPackagesPLUName10.Location = new System.Drawing.Point(393, 150);
            this.txtPackagesPLUName10.Name = "txtPackagesPLUName10";
            this.txtPackagesPLUName10.Size = new System.Drawing.Size(90, 21);
            this.txtPackagesPLUName10.TabIndex = 39;
            // 
            // txtPackagesPLUName8
            // 
            this.txtPackagesPLUName8.Enabled = false;
            this.txtPackagesPLUName8.Location = new System.Drawing.Point(393, 123);
            this.txtPackagesPLUName8.Name = "txtPackagesPLUName8";
            this.txtPackagesPLUName8.Size = new System.Drawing.Size(90, 21);
            this.txtPackagesPLUName8.TabIndex = 33;
            // 
            // txtPackagesPLUName6
            // 
            this.txtPackagesPLUName6.Enabled = false;
            this.txtPackagesPLUName6.Location = new System.Drawing.Point(393, 96);
            this.txtPackagesPLUName6.Name = "txtPackagesPLUName6";
            this.txtPackagesPLUName6.Size = new System.Drawing.Size(90, 21);
            this.txtPackagesPLUName6.TabIndex = 27;
            // 
            // txtPackagesPLUName4
            // 
            this.txtPackagesPLUName4.Enabled = false;
            this.txtPackagesPLUName4.Location = new System.Drawing.Point(393, 69);
            this.txtPackagesPLUName4.Name = "txtPackagesPLUName4";
            this.txtPackagesPLUName4.Size = new System.Drawing.Size(90, 21);
            this.txtPackagesPLUName4.TabIndex = 21;
            // 
            // txtPackagesPLUName2
            // 
            this.txtPackagesPLUName2.Enabled = false;
            this.txtPackagesPLUName2.Location = new System.Drawing.Point(393, 42);
            this.txtPackagesPLUName2.Name = "txtPackagesPLUName2";
            this.txtPackagesPLUName2.Size = new System.Drawing.Size(90, 21);
            this.txtPackagesPLUName2.TabIndex = 15;
            // 
            // txtPackagesPLUID10
            // 
            this.txtPackagesPLUID10.Location = new System.Drawing.Point(297, 150);
            this.txtPackagesPLUID10.Name = "txtPackagesPLUID10";
            this.txtPackagesPLUID10.Size = new System.Drawing.Size(90, 21);
            this.txtPackagesPLUID10.TabIndex = 38;
            this.txtPackagesPLUID10.TextChanged += new System.EventHandler(this.txtPackagesPLUID_TextChanged);
            // 
            // txtPackagesPLUID8
            // 
            this.txtPackagesPLUID8.Location = new System.Drawing.Point(297, 123);
            this.txtPackagesPLUID8.Name = "txtPackagesPLUID8";
            this.txtPackagesPLUID8.Size = new System.Drawing.Size(90, 21);
            this.txtPackagesPLUID8.TabIndex = 32;
            this.txtPackagesPLUID8.TextChanged += new System.EventHandler(this.txtPackagesPLUID_TextChanged);
            // 
            // txtPackagesPLUID6
            // 
            this.txtPackagesPLUID6.Location = new System.Drawing.Point(297, 96);
            this.txtPackagesPLUID6.Name = "txtPackagesPLUID6";
            this.txtPackagesPLUID6.Size = new System.Drawing.Size(90, 21);
            this.txtPackagesPLUID6.TabIndex = 26;
            this.txtPackagesPLUID6.TextChanged += new System.EventHandler(this.txtPackagesPLUID_TextChanged);
            // 
            // txtPackagesPLUID4
            // 
            this.txtPackagesPLUID4.Location = new System.Drawing.Point(297, 69);
            this.txtPackagesPLUID4.Name = "txtPackagesPLUID4";
            this.txtPackagesPLUID4.Size = new System.Drawing.Size(90, 21);
            this.txtPackagesPLUID4.TabIndex = 20;
            this.txtPackagesPLUID4.TextChanged += new System.EventHandler(this.txtPackagesPLUID_TextChanged);
            // 
            // txtPackagesPLUID2
            // 
            this.txtPackagesPLUID2.Location = new System.Drawing.Point(297, 42);
            this.txtPackagesPLUID2.Name = "txtPackagesPLUID2";
            this.txtPackagesPLUID2.Size = new System.Drawing.Size(90, 21);
            this.txtPackagesPLUID2.TabIndex = 14;
            this.txtPackagesPLUID2.TextChanged += new System.EventHandler(this.txtPackagesPLUID_TextChanged);
            // 
            // txtPackagesPLUName9
            // 
            this.txtPackagesPLUName9.Enabled = false;
            this.txtPackagesPLUName9.Location = new System.Drawing.Point(105, 150);
            this.txtPackagesPLUName9.Name = "txtPackagesPLUName9";
            this.txtPackagesPLUName9.Size = new System.Drawing.Size(90, 21);
            this.txtPackagesPLUName9.TabIndex = 36;
            // 
            // txtPackagesPLUName7
            // 
            this.txtPackagesPLUName7.Enabled = false;
            this.txtPackagesPLUName7.Location = new System.Drawing.Point(105, 123);
            this.txtPackagesPLUName7.Name = "txtPackagesPLUName7";
            this.txtPackagesPLUName7.Size = new System.Drawing.Size(90, 21);
            this.txtPackagesPLUName7.TabIndex = 30;
            // 
            // txtPackagesPLUName5
            // 
            this.txtPackagesPLUName5.Enabled = false;
            this.txtPackagesPLUName5.Location = new System.Drawing.Point(105, 96);
            this.txtPackagesPLUName5.Name = "txtPackagesPLUName5";
            this.txtPackagesPLUName5.Size = new System.Drawing.Size(90, 21);
            this.txtPackagesPLUName5.TabIndex = 24;
            // 
            // txtPackagesPLUName3
            // 
            this.txtPackagesPLUName3.Enabled = false;
            this.txtPackagesPLUName3.Location = new System.Drawing.Point(105, 69);
            this.txtPackagesPLUName3.Name = "txtPackagesPLUName3";
            this.txtPackagesPLUName3.Size = new System.Drawing.Size(90, 21);
            this.txtPackagesPLUName3.TabIndex = 18;
            // 
            // txtPackagesPLUName1
            // 
            this.txtPackagesPLUName1.Enabled = false;
            this.txtPackagesPLUName1.Location = new System.Drawing.Point(105, 42);
            this.txtPackagesPLUName1.Name = "txtPackagesPLUName1";
            this.txtPackagesPLUName1.Size = new System.Drawing.Size(90, 21);
            this.txtPackagesPLUName1.TabIndex = 12;
            // 
            // txtPackagesPLUID9
            // 
            this.txtPackagesPLUID9.Location = new System.Drawing.Point(9, 150);
            this.txtPackagesPLUID9.Name = "txtPackagesPLUID9";
            this.txtPackagesPLUID9.Size = new System.Drawing.Size(90, 21);
            this.txtPackagesPLUID9.TabIndex = 35;
            this.txtPackagesPLUID9.TextChanged += new System.EventHandler(this.txtPackagesPLUID_TextChanged);
            // 
            // txtPackagesPLUID7
            // 
            this.txtPackagesPLUID7.Location = new System.Drawing.Point(9, 123);
            this.txtPackagesPLUID7.Name = "txtPackagesPLUID7";
            this.txtPackagesPLUID7.Size = new System.Drawing.Size(90, 21);
            this.txtPackagesPLUID7.TabIndex = 29;
            this.txtPackagesPLUID7.TextChanged += new System.EventHandler(this.txtPackagesPLUID_TextChanged);
            // 
            // txtPackagesPLUID5
            // 
            this.txtPackagesPLUID5.Location = new System.Drawing.Point(9, 96);
            this.txtPackagesPLUID5.Name = "txtPackagesPLUID5";
            this.txtPackagesPLUID5.Size = new System.Drawing.Size(90, 21);
            this.txtPackagesPLUID5.TabIndex = 23;
            this.txtPackagesPLUID5.TextChanged += new System.EventHandler(this.txtPackagesPLUID_TextChanged);
            // 
            // txtPackagesPLUID3
            // 
            this.txtPackagesPLUID3.Location = new System.Drawing.Point(9, 69);
            this.txtPackagesPLUID3.Name = "txtPackagesPLUID3";
            this.txtPackagesPLUID3.Size = new System.Drawing.Size(90, 21);
            this.txtPackagesPLUID3.TabIndex = 17;
            this.txtPackagesPLUID3.TextChanged += new System.EventHandler(this.txtPackagesPLUID_TextChanged);
            // 
            // txtPackagesPLUID1
            // 
            this.txtPackagesPLUID1.Location = new System.Drawing.Point(9, 42);
            this.txtPackagesPLUID1.Name = "txtPackagesPLUID1";
            this.txtPackagesPLUID1.Size = new System.Drawing.Size(90, 21);
            this.txtPackagesPLUID1.TabIndex = 11;
            this.txtPackagesPLUID1.TextChanged += new System.EventHandler(this.txtPackagesPLUID_TextChanged);
            // 
            // lblPackagesItem
            // 
            this.lblPackagesItem.AutoSize = true;
            this.lblPackagesItem.Location = new System.Drawing.Point(474, 9);
            this.lblPackagesItem.Name = "lblPackagesItem";
            this.lblPackagesItem.Size = new System.Drawing.Size(41, 12);
            this.lblPackagesItem.TabIndex = 1017;
            this.lblPackagesItem.Tag = "PackagesItem";
            this.lblPackagesItem.Text = "label2";
            this.lblPackagesItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudPackagesItem
            // 
            this.nudPackagesItem.Location = new System.Drawing.Point(548, 7);
            this.nudPackagesItem.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudPackagesItem.Name = "nudPackagesItem";
            this.nudPackagesItem.Size = new System.Drawing.Size(48, 21);
            this.nudPackagesItem.TabIndex = 4;
            this.nudPackagesItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPackagesItem.ValueChanged += new System.EventHandler(this.nudPackagesItem_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 82);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 1018;
            this.label1.Tag = "PackagesTaxName";
            this.label1.Text = "label1";
            // 
            // cbbPackagesTaxName
            // 
            this.cbbPackagesTaxName.FormattingEnabled = true;
            this.cbbPackagesTaxName.Location = new System.Drawing.Point(157, 79);
            this.cbbPackagesTaxName.Name = "cbbPackagesTaxName";
            this.cbbPackagesTaxName.Size = new System.Drawing.Size(121, 20);
            this.cbbPackagesTaxName.TabIndex = 1019;
            // 
            // frmSPPackagesAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(615, 334);
            this.Controls.Add(this.cbbPackagesTaxName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.nudPackagesItem);
            this.Controls.Add(this.lblPackagesItem);
            this.Controls.Add(this.gbPackagesGroup);
            this.Controls.Add(this.txtPackagesprice);
            this.Controls.Add(this.lblPackagesprice);
            this.Controls.Add(this.chkPackagesAdditional);
            this.Controls.Add(this.chkPackagesDiscount);
            this.Controls.Add(this.chkPackagesRetail);
            this.Controls.Add(this.txtPackagesName);
            this.Controls.Add(this.lblPackagesName);
            this.Controls.Add(this.txtPackagesID);
            this.Controls.Add(this.lblPackagesID);
            this.Controls.Add(this.chkPackagesAppendPrint);
            this.Name = "frmSPPackagesAdd";
            this.Controls.SetChildIndex(this.chkPackagesAppendPrint, 0);
            this.Controls.SetChildIndex(this.lblPackagesID, 0);
            this.Controls.SetChildIndex(this.txtPackagesID, 0);
            this.Controls.SetChildIndex(this.lblPackagesName, 0);
            this.Controls.SetChildIndex(this.txtPackagesName, 0);
            this.Controls.SetChildIndex(this.chkPackagesRetail, 0);
            this.Controls.SetChildIndex(this.chkPackagesDiscount, 0);
            this.Controls.SetChildIndex(this.chkPackagesAdditional, 0);
            this.Controls.SetChildIndex(this.lblPackagesprice, 0);
            this.Controls.SetChildIndex(this.txtPackagesprice, 0);
            this.Controls.SetChildIndex(this.gbPackagesGroup, 0);
            this.Controls.SetChildIndex(this.lblPackagesItem, 0);
            this.Controls.SetChildIndex(this.nudPackagesItem, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.cbbPackagesTaxName, 0);
            this.gbPackagesGroup.ResumeLayout(false);
            this.gbPackagesGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPackagesPLUNo10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPackagesPLUNo8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPackagesPLUNo6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPackagesPLUNo4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPackagesPLUNo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPackagesPLUNo9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPackagesPLUNo7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPackagesPLUNo5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPackagesPLUNo3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPackagesPLUNo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPackagesItem)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox chkPackagesAppendPrint;
        private System.Windows.Forms.Label lblPackagesID;
        private System.Windows.Forms.TextBox txtPackagesID;
        private System.Windows.Forms.TextBox txtPackagesName;
        private System.Windows.Forms.Label lblPackagesName;
        private System.Windows.Forms.CheckBox chkPackagesRetail;
        private System.Windows.Forms.CheckBox chkPackagesDiscount;
        private System.Windows.Forms.CheckBox chkPackagesAdditional;
        private System.Windows.Forms.Label lblPackagesprice;
        private System.Windows.Forms.TextBox txtPackagesprice;
        private System.Windows.Forms.GroupBox gbPackagesGroup;
        private System.Windows.Forms.TextBox txtPackagesPLUID9;
        private System.Windows.Forms.TextBox txtPackagesPLUID7;
        private System.Windows.Forms.TextBox txtPackagesPLUID5;
        private System.Windows.Forms.TextBox txtPackagesPLUID3;
        private System.Windows.Forms.TextBox txtPackagesPLUID1;
        private System.Windows.Forms.TextBox txtPackagesPLUName10;
        private System.Windows.Forms.TextBox txtPackagesPLUName8;
        private System.Windows.Forms.TextBox txtPackagesPLUName6;
        private System.Windows.Forms.TextBox txtPackagesPLUName4;
        private System.Windows.Forms.TextBox txtPackagesPLUName2;
        private System.Windows.Forms.TextBox txtPackagesPLUID10;
        private System.Windows.Forms.TextBox txtPackagesPLUID8;
        private System.Windows.Forms.TextBox txtPackagesPLUID6;
        private System.Windows.Forms.TextBox txtPackagesPLUID4;
        private System.Windows.Forms.TextBox txtPackagesPLUID2;
        private System.Windows.Forms.TextBox txtPackagesPLUName9;
        private System.Windows.Forms.TextBox txtPackagesPLUName7;
        private System.Windows.Forms.TextBox txtPackagesPLUName5;
        private System.Windows.Forms.TextBox txtPackagesPLUName3;
        private System.Windows.Forms.TextBox txtPackagesPLUName1;
        private System.Windows.Forms.Label lblPackagesPLUID1;
        private System.Windows.Forms.Label lblPackagesPLUName2;
        private System.Windows.Forms.Label lblPackagesPLUID2;
        private System.Windows.Forms.Label lblPackagesPLUName1;
        private System.Windows.Forms.Label lblPackagesItem;
        private System.Windows.Forms.NumericUpDown nudPackagesItem;
        private System.Windows.Forms.Label lblPackagesPLUNo1;
        private System.Windows.Forms.Label lblPackagesPLUNo2;
        private System.Windows.Forms.NumericUpDown nudPackagesPLUNo10;
        private System.Windows.Forms.NumericUpDown nudPackagesPLUNo8;
        private System.Windows.Forms.NumericUpDown nudPackagesPLUNo6;
        private System.Windows.Forms.NumericUpDown nudPackagesPLUNo4;
        private System.Windows.Forms.NumericUpDown nudPackagesPLUNo2;
        private System.Windows.Forms.NumericUpDown nudPackagesPLUNo9;
        private System.Windows.Forms.NumericUpDown nudPackagesPLUNo7;
        private System.Windows.Forms.NumericUpDown nudPackagesPLUNo5;
        private System.Windows.Forms.NumericUpDown nudPackagesPLUNo3;
        private System.Windows.Forms.NumericUpDown nudPackagesPLUNo1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbbPackagesTaxName;
    }
}
