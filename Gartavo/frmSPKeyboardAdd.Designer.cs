namespace Gartavo
{
    partial class frmSPKeyboardAdd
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSPKeyboardAdd));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.button1509 = new System.Windows.Forms.Button();
            this.button1508 = new System.Windows.Forms.Button();
            this.button1507 = new System.Windows.Forms.Button();
            this.button1506 = new System.Windows.Forms.Button();
            this.button1505 = new System.Windows.Forms.Button();
            this.button1504 = new System.Windows.Forms.Button();
            this.button1503 = new System.Windows.Forms.Button();
            this.button1502 = new System.Windows.Forms.Button();
            this.button1501 = new System.Windows.Forms.Button();
            this.button1409 = new System.Windows.Forms.Button();
            this.button1408 = new System.Windows.Forms.Button();
            this.button1407 = new System.Windows.Forms.Button();
            this.button1406 = new System.Windows.Forms.Button();
            this.button1405 = new System.Windows.Forms.Button();
            this.button1404 = new System.Windows.Forms.Button();
            this.button1403 = new System.Windows.Forms.Button();
            this.button1402 = new System.Windows.Forms.Button();
            this.button1401 = new System.Windows.Forms.Button();
            this.button1310 = new System.Windows.Forms.Button();
            this.button1309 = new System.Windows.Forms.Button();
            this.button1308 = new System.Windows.Forms.Button();
            this.button1307 = new System.Windows.Forms.Button();
            this.button1306 = new System.Windows.Forms.Button();
            this.button1305 = new System.Windows.Forms.Button();
            this.button1304 = new System.Windows.Forms.Button();
            this.button1303 = new System.Windows.Forms.Button();
            this.button1302 = new System.Windows.Forms.Button();
            this.button1301 = new System.Windows.Forms.Button();
            this.button1210 = new System.Windows.Forms.Button();
            this.button1209 = new System.Windows.Forms.Button();
            this.button1208 = new System.Windows.Forms.Button();
            this.button1207 = new System.Windows.Forms.Button();
            this.button1206 = new System.Windows.Forms.Button();
            this.button1205 = new System.Windows.Forms.Button();
            this.button1204 = new System.Windows.Forms.Button();
            this.button1203 = new System.Windows.Forms.Button();
            this.button1202 = new System.Windows.Forms.Button();
            this.button1201 = new System.Windows.Forms.Button();
            this.button1110 = new System.Windows.Forms.Button();
            this.button1109 = new System.Windows.Forms.Button();
            this.button1108 = new System.Windows.Forms.Button();
            this.button1107 = new System.Windows.Forms.Button();
            this.button1106 = new System.Windows.Forms.Button();
            this.button1105 = new System.Windows.Forms.Button();
            this.button1104 = new System.Windows.Forms.Button();
            this.button1103 = new System.Windows.Forms.Button();
            this.button1102 = new System.Windows.Forms.Button();
            this.button1101 = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.button2509 = new System.Windows.Forms.Button();
            this.button2508 = new System.Windows.Forms.Button();
            this.button2507 = new System.Windows.Forms.Button();
            this.button2506 = new System.Windows.Forms.Button();
            this.button2505 = new System.Windows.Forms.Button();
            this.button2504 = new System.Windows.Forms.Button();
            this.button2503 = new System.Windows.Forms.Button();
            this.button2502 = new System.Windows.Forms.Button();
            this.button2501 = new System.Windows.Forms.Button();
            this.button2409 = new System.Windows.Forms.Button();
            this.button2408 = new System.Windows.Forms.Button();
            this.button2407 = new System.Windows.Forms.Button();
            this.button2406 = new System.Windows.Forms.Button();
            this.button2405 = new System.Windows.Forms.Button();
            this.button2404 = new System.Windows.Forms.Button();
            this.button2403 = new System.Windows.Forms.Button();
            this.button2402 = new System.Windows.Forms.Button();
            this.button2401 = new System.Windows.Forms.Button();
            this.button2310 = new System.Windows.Forms.Button();
            this.button2309 = new System.Windows.Forms.Button();
            this.button2308 = new System.Windows.Forms.Button();
            this.button2307 = new System.Windows.Forms.Button();
            this.button2306 = new System.Windows.Forms.Button();
            this.button2305 = new System.Windows.Forms.Button();
            this.button2304 = new System.Windows.Forms.Button();
            this.button2303 = new System.Windows.Forms.Button();
            this.button2302 = new System.Windows.Forms.Button();
            this.button2301 = new System.Windows.Forms.Button();
            this.button2210 = new System.Windows.Forms.Button();
            this.button2209 = new System.Windows.Forms.Button();
            this.button2208 = new System.Windows.Forms.Button();
            this.button2207 = new System.Windows.Forms.Button();
            this.button2206 = new System.Windows.Forms.Button();
            this.button2205 = new System.Windows.Forms.Button();
            this.button2204 = new System.Windows.Forms.Button();
            this.button2203 = new System.Windows.Forms.Button();
            this.button2202 = new System.Windows.Forms.Button();
            this.button2201 = new System.Windows.Forms.Button();
            this.button2110 = new System.Windows.Forms.Button();
            this.button2109 = new System.Windows.Forms.Button();
            this.button2108 = new System.Windows.Forms.Button();
            this.button2107 = new System.Windows.Forms.Button();
            this.button2106 = new System.Windows.Forms.Button();
            this.button2105 = new System.Windows.Forms.Button();
            this.button2104 = new System.Windows.Forms.Button();
            this.button2103 = new System.Windows.Forms.Button();
            this.button2102 = new System.Windows.Forms.Button();
            this.button2101 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(493, 264);
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(573, 264);
            // 
            // ilTreeState
            // 
            this.ilTreeState.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTreeState.ImageStream")));
            this.ilTreeState.Images.SetKeyName(0, "T1.bmp");
            this.ilTreeState.Images.SetKeyName(1, "T2.bmp");
            this.ilTreeState.Images.SetKeyName(2, "T3.bmp");
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(660, 258);
            this.tabControl1.TabIndex = 1052;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.button1509);
            this.tabPage1.Controls.Add(this.button1508);
            this.tabPage1.Controls.Add(this.button1507);
            this.tabPage1.Controls.Add(this.button1506);
            this.tabPage1.Controls.Add(this.button1505);
            this.tabPage1.Controls.Add(this.button1504);
            this.tabPage1.Controls.Add(this.button1503);
            this.tabPage1.Controls.Add(this.button1502);
            this.tabPage1.Controls.Add(this.button1501);
            this.tabPage1.Controls.Add(this.button1409);
            this.tabPage1.Controls.Add(this.button1408);
            this.tabPage1.Controls.Add(this.button1407);
            this.tabPage1.Controls.Add(this.button1406);
            this.tabPage1.Controls.Add(this.button1405);
            this.tabPage1.Controls.Add(this.button1404);
            this.tabPage1.Controls.Add(this.button1403);
            this.tabPage1.Controls.Add(this.button1402);
            this.tabPage1.Controls.Add(this.button1401);
            this.tabPage1.Controls.Add(this.button1310);
            this.tabPage1.Controls.Add(this.button1309);
            this.tabPage1.Controls.Add(this.button1308);
            this.tabPage1.Controls.Add(this.button1307);
            this.tabPage1.Controls.Add(this.button1306);
            this.tabPage1.Controls.Add(this.button1305);
            this.tabPage1.Controls.Add(this.button1304);
            this.tabPage1.Controls.Add(this.button1303);
            this.tabPage1.Controls.Add(this.button1302);
            this.tabPage1.Controls.Add(this.button1301);
            this.tabPage1.Controls.Add(this.button1210);
            this.tabPage1.Controls.Add(this.button1209);
            this.tabPage1.Controls.Add(this.button1208);
            this.tabPage1.Controls.Add(this.button1207);
            this.tabPage1.Controls.Add(this.button1206);
            this.tabPage1.Controls.Add(this.button1205);
            this.tabPage1.Controls.Add(this.button1204);
            this.tabPage1.Controls.Add(this.button1203);
            this.tabPage1.Controls.Add(this.button1202);
            this.tabPage1.Controls.Add(this.button1201);
            this.tabPage1.Controls.Add(this.button1110);
            this.tabPage1.Controls.Add(this.button1109);
            this.tabPage1.Controls.Add(this.button1108);
            this.tabPage1.Controls.Add(this.button1107);
            this.tabPage1.Controls.Add(this.button1106);
            this.tabPage1.Controls.Add(this.button1105);
            this.tabPage1.Controls.Add(this.button1104);
            this.tabPage1.Controls.Add(this.button1103);
            this.tabPage1.Controls.Add(this.button1102);
            this.tabPage1.Controls.Add(this.button1101);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(652, 232);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Tag = "Keyboard1";
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // button1509
            // 
            this.button1509.Location = new System.Drawing.Point(514, 177);
            this.button1509.Name = "button1509";
            this.button1509.Size = new System.Drawing.Size(112, 35);
            this.button1509.TabIndex = 1098;
            this.button1509.Text = "48";
            this.button1509.UseVisualStyleBackColor = true;
            this.button1509.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1508
            // 
            this.button1508.Location = new System.Drawing.Point(430, 177);
            this.button1508.Name = "button1508";
            this.button1508.Size = new System.Drawing.Size(53, 35);
            this.button1508.TabIndex = 1097;
            this.button1508.Text = "47";
            this.button1508.UseVisualStyleBackColor = true;
            this.button1508.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1507
            // 
            this.button1507.Location = new System.Drawing.Point(371, 177);
            this.button1507.Name = "button1507";
            this.button1507.Size = new System.Drawing.Size(53, 35);
            this.button1507.TabIndex = 1096;
            this.button1507.Text = "46";
            this.button1507.UseVisualStyleBackColor = true;
            this.button1507.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1506
            // 
            this.button1506.Location = new System.Drawing.Point(312, 177);
            this.button1506.Name = "button1506";
            this.button1506.Size = new System.Drawing.Size(53, 35);
            this.button1506.TabIndex = 1095;
            this.button1506.Text = "45";
            this.button1506.UseVisualStyleBackColor = true;
            this.button1506.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1505
            // 
            this.button1505.Location = new System.Drawing.Point(253, 177);
            this.button1505.Name = "button1505";
            this.button1505.Size = new System.Drawing.Size(53, 35);
            this.button1505.TabIndex = 1094;
            this.button1505.Text = "44";
            this.button1505.UseVisualStyleBackColor = true;
            this.button1505.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1504
            // 
            this.button1504.Location = new System.Drawing.Point(194, 177);
            this.button1504.Name = "button1504";
            this.button1504.Size = new System.Drawing.Size(53, 35);
            this.button1504.TabIndex = 1093;
            this.button1504.Text = "43";
            this.button1504.UseVisualStyleBackColor = true;
            this.button1504.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1503
            // 
            this.button1503.Location = new System.Drawing.Point(135, 177);
            this.button1503.Name = "button1503";
            this.button1503.Size = new System.Drawing.Size(53, 35);
            this.button1503.TabIndex = 1092;
            this.button1503.Text = "42";
            this.button1503.UseVisualStyleBackColor = true;
            this.button1503.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1502
            // 
            this.button1502.Location = new System.Drawing.Point(76, 177);
            this.button1502.Name = "button1502";
            this.button1502.Size = new System.Drawing.Size(53, 35);
            this.button1502.TabIndex = 1091;
            this.button1502.Text = "41";
            this.button1502.UseVisualStyleBackColor = true;
            this.button1502.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1501
            // 
            this.button1501.Location = new System.Drawing.Point(17, 177);
            this.button1501.Name = "button1501";
            this.button1501.Size = new System.Drawing.Size(53, 35);
            this.button1501.TabIndex = 1090;
            this.button1501.Text = "40";
            this.button1501.UseVisualStyleBackColor = true;
            this.button1501.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1409
            // 
            this.button1409.Location = new System.Drawing.Point(514, 136);
            this.button1409.Name = "button1409";
            this.button1409.Size = new System.Drawing.Size(112, 35);
            this.button1409.TabIndex = 1089;
            this.button1409.Text = "38";
            this.button1409.UseVisualStyleBackColor = true;
            this.button1409.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1408
            // 
            this.button1408.Location = new System.Drawing.Point(430, 136);
            this.button1408.Name = "button1408";
            this.button1408.Size = new System.Drawing.Size(53, 35);
            this.button1408.TabIndex = 1088;
            this.button1408.Text = "37";
            this.button1408.UseVisualStyleBackColor = true;
            this.button1408.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1407
            // 
            this.button1407.Location = new System.Drawing.Point(371, 136);
            this.button1407.Name = "button1407";
            this.button1407.Size = new System.Drawing.Size(53, 35);
            this.button1407.TabIndex = 1087;
            this.button1407.Text = "36";
            this.button1407.UseVisualStyleBackColor = true;
            this.button1407.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1406
            // 
            this.button1406.Location = new System.Drawing.Point(312, 136);
            this.button1406.Name = "button1406";
            this.button1406.Size = new System.Drawing.Size(53, 35);
            this.button1406.TabIndex = 1086;
            this.button1406.Text = "35";
            this.button1406.UseVisualStyleBackColor = true;
            this.button1406.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1405
            // 
            this.button1405.Location = new System.Drawing.Point(253, 136);
            this.button1405.Name = "button1405";
            this.button1405.Size = new System.Drawing.Size(53, 35);
            this.button1405.TabIndex = 1085;
            this.button1405.Text = "34";
            this.button1405.UseVisualStyleBackColor = true;
            this.button1405.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1404
            // 
            this.button1404.Location = new System.Drawing.Point(194, 136);
            this.button1404.Name = "button1404";
            this.button1404.Size = new System.Drawing.Size(53, 35);
            this.button1404.TabIndex = 1084;
            this.button1404.Text = "33";
            this.button1404.UseVisualStyleBackColor = true;
            this.button1404.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1403
            // 
            this.button1403.Location = new System.Drawing.Point(135, 136);
            this.button1403.Name = "button1403";
            this.button1403.Size = new System.Drawing.Size(53, 35);
            this.button1403.TabIndex = 1083;
            this.button1403.Text = "32";
            this.button1403.UseVisualStyleBackColor = true;
            this.button1403.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1402
            // 
            this.button1402.Location = new System.Drawing.Point(76, 136);
            this.button1402.Name = "button1402";
            this.button1402.Size = new System.Drawing.Size(53, 35);
            this.button1402.TabIndex = 1082;
            this.button1402.Text = "31";
            this.button1402.UseVisualStyleBackColor = true;
            this.button1402.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1401
            // 
            this.button1401.Location = new System.Drawing.Point(17, 136);
            this.button1401.Name = "button1401";
            this.button1401.Size = new System.Drawing.Size(53, 35);
            this.button1401.TabIndex = 1081;
            this.button1401.Text = "30";
            this.button1401.UseVisualStyleBackColor = true;
            this.button1401.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1310
            // 
            this.button1310.Location = new System.Drawing.Point(573, 95);
            this.button1310.Name = "button1310";
            this.button1310.Size = new System.Drawing.Size(53, 35);
            this.button1310.TabIndex = 1080;
            this.button1310.Text = "29";
            this.button1310.UseVisualStyleBackColor = true;
            this.button1310.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1309
            // 
            this.button1309.Location = new System.Drawing.Point(514, 95);
            this.button1309.Name = "button1309";
            this.button1309.Size = new System.Drawing.Size(53, 35);
            this.button1309.TabIndex = 1079;
            this.button1309.Text = "28";
            this.button1309.UseVisualStyleBackColor = true;
            this.button1309.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1308
            // 
            this.button1308.Location = new System.Drawing.Point(430, 95);
            this.button1308.Name = "button1308";
            this.button1308.Size = new System.Drawing.Size(53, 35);
            this.button1308.TabIndex = 1078;
            this.button1308.Text = "27";
            this.button1308.UseVisualStyleBackColor = true;
            this.button1308.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1307
            // 
            this.button1307.Location = new System.Drawing.Point(371, 95);
            this.button1307.Name = "button1307";
            this.button1307.Size = new System.Drawing.Size(53, 35);
            this.button1307.TabIndex = 1077;
            this.button1307.Text = "26";
            this.button1307.UseVisualStyleBackColor = true;
            this.button1307.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1306
            // 
            this.button1306.Location = new System.Drawing.Point(312, 95);
            this.button1306.Name = "button1306";
            this.button1306.Size = new System.Drawing.Size(53, 35);
            this.button1306.TabIndex = 1076;
            this.button1306.Text = "25";
            this.button1306.UseVisualStyleBackColor = true;
            this.button1306.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1305
            // 
            this.button1305.Location = new System.Drawing.Point(253, 95);
            this.button1305.Name = "button1305";
            this.button1305.Size = new System.Drawing.Size(53, 35);
            this.button1305.TabIndex = 1075;
            this.button1305.Text = "24";
            this.button1305.UseVisualStyleBackColor = true;
            this.button1305.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1304
            // 
            this.button1304.Location = new System.Drawing.Point(194, 95);
            this.button1304.Name = "button1304";
            this.button1304.Size = new System.Drawing.Size(53, 35);
            this.button1304.TabIndex = 1074;
            this.button1304.Text = "23";
            this.button1304.UseVisualStyleBackColor = true;
            this.button1304.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1303
            // 
            this.button1303.Location = new System.Drawing.Point(135, 95);
            this.button1303.Name = "button1303";
            this.button1303.Size = new System.Drawing.Size(53, 35);
            this.button1303.TabIndex = 1073;
            this.button1303.Text = "22";
            this.button1303.UseVisualStyleBackColor = true;
            this.button1303.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1302
            // 
            this.button1302.Location = new System.Drawing.Point(76, 95);
            this.button1302.Name = "button1302";
            this.button1302.Size = new System.Drawing.Size(53, 35);
            this.button1302.TabIndex = 1072;
            this.button1302.Text = "21";
            this.button1302.UseVisualStyleBackColor = true;
            this.button1302.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1301
            // 
            this.button1301.Location = new System.Drawing.Point(17, 95);
            this.button1301.Name = "button1301";
            this.button1301.Size = new System.Drawing.Size(53, 35);
            this.button1301.TabIndex = 1071;
            this.button1301.Text = "20";
            this.button1301.UseVisualStyleBackColor = true;
            this.button1301.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1210
            // 
            this.button1210.Location = new System.Drawing.Point(573, 54);
            this.button1210.Name = "button1210";
            this.button1210.Size = new System.Drawing.Size(53, 35);
            this.button1210.TabIndex = 1070;
            this.button1210.Text = "19";
            this.button1210.UseVisualStyleBackColor = true;
            this.button1210.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1209
            // 
            this.button1209.Location = new System.Drawing.Point(514, 54);
            this.button1209.Name = "button1209";
            this.button1209.Size = new System.Drawing.Size(53, 35);
            this.button1209.TabIndex = 1069;
            this.button1209.Text = "18";
            this.button1209.UseVisualStyleBackColor = true;
            this.button1209.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1208
            // 
            this.button1208.Location = new System.Drawing.Point(430, 54);
            this.button1208.Name = "button1208";
            this.button1208.Size = new System.Drawing.Size(53, 35);
            this.button1208.TabIndex = 1068;
            this.button1208.Text = "17";
            this.button1208.UseVisualStyleBackColor = true;
            this.button1208.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1207
            // 
            this.button1207.Location = new System.Drawing.Point(371, 54);
            this.button1207.Name = "button1207";
            this.button1207.Size = new System.Drawing.Size(53, 35);
            this.button1207.TabIndex = 1067;
            this.button1207.Text = "16";
            this.button1207.UseVisualStyleBackColor = true;
            this.button1207.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1206
            // 
            this.button1206.Location = new System.Drawing.Point(312, 54);
            this.button1206.Name = "button1206";
            this.button1206.Size = new System.Drawing.Size(53, 35);
            this.button1206.TabIndex = 1066;
            this.button1206.Text = "15";
            this.button1206.UseVisualStyleBackColor = true;
            this.button1206.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1205
            // 
            this.button1205.Location = new System.Drawing.Point(253, 54);
            this.button1205.Name = "button1205";
            this.button1205.Size = new System.Drawing.Size(53, 35);
            this.button1205.TabIndex = 1065;
            this.button1205.Text = "14";
            this.button1205.UseVisualStyleBackColor = true;
            this.button1205.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1204
            // 
            this.button1204.Location = new System.Drawing.Point(194, 54);
            this.button1204.Name = "button1204";
            this.button1204.Size = new System.Drawing.Size(53, 35);
            this.button1204.TabIndex = 1064;
            this.button1204.Text = "13";
            this.button1204.UseVisualStyleBackColor = true;
            this.button1204.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1203
            // 
            this.button1203.Location = new System.Drawing.Point(135, 54);
            this.button1203.Name = "button1203";
            this.button1203.Size = new System.Drawing.Size(53, 35);
            this.button1203.TabIndex = 1063;
            this.button1203.Text = "12";
            this.button1203.UseVisualStyleBackColor = true;
            this.button1203.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1202
            // 
            this.button1202.Location = new System.Drawing.Point(76, 54);
            this.button1202.Name = "button1202";
            this.button1202.Size = new System.Drawing.Size(53, 35);
            this.button1202.TabIndex = 1062;
            this.button1202.Text = "11";
            this.button1202.UseVisualStyleBackColor = true;
            this.button1202.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1201
            // 
            this.button1201.Location = new System.Drawing.Point(17, 54);
            this.button1201.Name = "button1201";
            this.button1201.Size = new System.Drawing.Size(53, 35);
            this.button1201.TabIndex = 1061;
            this.button1201.Text = "10";
            this.button1201.UseVisualStyleBackColor = true;
            this.button1201.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1110
            // 
            this.button1110.Location = new System.Drawing.Point(573, 13);
            this.button1110.Name = "button1110";
            this.button1110.Size = new System.Drawing.Size(53, 35);
            this.button1110.TabIndex = 1060;
            this.button1110.Text = "09";
            this.button1110.UseVisualStyleBackColor = true;
            this.button1110.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1109
            // 
            this.button1109.Location = new System.Drawing.Point(514, 13);
            this.button1109.Name = "button1109";
            this.button1109.Size = new System.Drawing.Size(53, 35);
            this.button1109.TabIndex = 1059;
            this.button1109.Text = "08";
            this.button1109.UseVisualStyleBackColor = true;
            this.button1109.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1108
            // 
            this.button1108.Location = new System.Drawing.Point(430, 13);
            this.button1108.Name = "button1108";
            this.button1108.Size = new System.Drawing.Size(53, 35);
            this.button1108.TabIndex = 1058;
            this.button1108.Text = "07";
            this.button1108.UseVisualStyleBackColor = true;
            this.button1108.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1107
            // 
            this.button1107.Location = new System.Drawing.Point(371, 13);
            this.button1107.Name = "button1107";
            this.button1107.Size = new System.Drawing.Size(53, 35);
            this.button1107.TabIndex = 1057;
            this.button1107.Text = "06";
            this.button1107.UseVisualStyleBackColor = true;
            this.button1107.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1106
            // 
            this.button1106.Location = new System.Drawing.Point(312, 13);
            this.button1106.Name = "button1106";
            this.button1106.Size = new System.Drawing.Size(53, 35);
            this.button1106.TabIndex = 1056;
            this.button1106.Text = "05";
            this.button1106.UseVisualStyleBackColor = true;
            this.button1106.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1105
            // 
            this.button1105.Location = new System.Drawing.Point(253, 13);
            this.button1105.Name = "button1105";
            this.button1105.Size = new System.Drawing.Size(53, 35);
            this.button1105.TabIndex = 1055;
            this.button1105.Text = "04";
            this.button1105.UseVisualStyleBackColor = true;
            this.button1105.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1104
            // 
            this.button1104.Location = new System.Drawing.Point(194, 13);
            this.button1104.Name = "button1104";
            this.button1104.Size = new System.Drawing.Size(53, 35);
            this.button1104.TabIndex = 1054;
            this.button1104.Text = "03";
            this.button1104.UseVisualStyleBackColor = true;
            this.button1104.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1103
            // 
            this.button1103.Location = new System.Drawing.Point(135, 13);
            this.button1103.Name = "button1103";
            this.button1103.Size = new System.Drawing.Size(53, 35);
            this.button1103.TabIndex = 1053;
            this.button1103.Text = "02";
            this.button1103.UseVisualStyleBackColor = true;
            this.button1103.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1102
            // 
            this.button1102.Location = new System.Drawing.Point(76, 13);
            this.button1102.Name = "button1102";
            this.button1102.Size = new System.Drawing.Size(53, 35);
            this.button1102.TabIndex = 1052;
            this.button1102.Text = "01";
            this.button1102.UseVisualStyleBackColor = true;
            this.button1102.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button1101
            // 
            this.button1101.Location = new System.Drawing.Point(17, 13);
            this.button1101.Name = "button1101";
            this.button1101.Size = new System.Drawing.Size(53, 35);
            this.button1101.TabIndex = 1051;
            this.button1101.Text = "00";
            this.button1101.UseVisualStyleBackColor = true;
            this.button1101.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.button2509);
            this.tabPage2.Controls.Add(this.button2508);
            this.tabPage2.Controls.Add(this.button2507);
            this.tabPage2.Controls.Add(this.button2506);
            this.tabPage2.Controls.Add(this.button2505);
            this.tabPage2.Controls.Add(this.button2504);
            this.tabPage2.Controls.Add(this.button2503);
            this.tabPage2.Controls.Add(this.button2502);
            this.tabPage2.Controls.Add(this.button2501);
            this.tabPage2.Controls.Add(this.button2409);
            this.tabPage2.Controls.Add(this.button2408);
            this.tabPage2.Controls.Add(this.button2407);
            this.tabPage2.Controls.Add(this.button2406);
            this.tabPage2.Controls.Add(this.button2405);
            this.tabPage2.Controls.Add(this.button2404);
            this.tabPage2.Controls.Add(this.button2403);
            this.tabPage2.Controls.Add(this.button2402);
            this.tabPage2.Controls.Add(this.button2401);
            this.tabPage2.Controls.Add(this.button2310);
            this.tabPage2.Controls.Add(this.button2309);
            this.tabPage2.Controls.Add(this.button2308);
            this.tabPage2.Controls.Add(this.button2307);
            this.tabPage2.Controls.Add(this.button2306);
            this.tabPage2.Controls.Add(this.button2305);
            this.tabPage2.Controls.Add(this.button2304);
            this.tabPage2.Controls.Add(this.button2303);
            this.tabPage2.Controls.Add(this.button2302);
            this.tabPage2.Controls.Add(this.button2301);
            this.tabPage2.Controls.Add(this.button2210);
            this.tabPage2.Controls.Add(this.button2209);
            this.tabPage2.Controls.Add(this.button2208);
            this.tabPage2.Controls.Add(this.button2207);
            this.tabPage2.Controls.Add(this.button2206);
            this.tabPage2.Controls.Add(this.button2205);
            this.tabPage2.Controls.Add(this.button2204);
            this.tabPage2.Controls.Add(this.button2203);
            this.tabPage2.Controls.Add(this.button2202);
            this.tabPage2.Controls.Add(this.button2201);
            this.tabPage2.Controls.Add(this.button2110);
            this.tabPage2.Controls.Add(this.button2109);
            this.tabPage2.Controls.Add(this.button2108);
            this.tabPage2.Controls.Add(this.button2107);
            this.tabPage2.Controls.Add(this.button2106);
            this.tabPage2.Controls.Add(this.button2105);
            this.tabPage2.Controls.Add(this.button2104);
            this.tabPage2.Controls.Add(this.button2103);
            this.tabPage2.Controls.Add(this.button2102);
            this.tabPage2.Controls.Add(this.button2101);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(652, 232);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Tag = "Keyboard2";
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // button2509
            // 
            this.button2509.Location = new System.Drawing.Point(514, 177);
            this.button2509.Name = "button2509";
            this.button2509.Size = new System.Drawing.Size(112, 35);
            this.button2509.TabIndex = 1098;
            this.button2509.Text = "48";
            this.button2509.UseVisualStyleBackColor = true;
            this.button2509.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2508
            // 
            this.button2508.Location = new System.Drawing.Point(430, 177);
            this.button2508.Name = "button2508";
            this.button2508.Size = new System.Drawing.Size(53, 35);
            this.button2508.TabIndex = 1097;
            this.button2508.Text = "47";
            this.button2508.UseVisualStyleBackColor = true;
            this.button2508.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2507
            // 
            this.button2507.Location = new System.Drawing.Point(371, 177);
            this.button2507.Name = "button2507";
            this.button2507.Size = new System.Drawing.Size(53, 35);
            this.button2507.TabIndex = 1096;
            this.button2507.Text = "46";
            this.button2507.UseVisualStyleBackColor = true;
            this.button2507.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2506
            // 
            this.button2506.Location = new System.Drawing.Point(312, 177);
            this.button2506.Name = "button2506";
            this.button2506.Size = new System.Drawing.Size(53, 35);
            this.button2506.TabIndex = 1095;
            this.button2506.Text = "45";
            this.button2506.UseVisualStyleBackColor = true;
            this.button2506.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2505
            // 
            this.button2505.Location = new System.Drawing.Point(253, 177);
            this.button2505.Name = "button2505";
            this.button2505.Size = new System.Drawing.Size(53, 35);
            this.button2505.TabIndex = 1094;
            this.button2505.Text = "44";
            this.button2505.UseVisualStyleBackColor = true;
            this.button2505.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2504
            // 
            this.button2504.Location = new System.Drawing.Point(194, 177);
            this.button2504.Name = "button2504";
            this.button2504.Size = new System.Drawing.Size(53, 35);
            this.button2504.TabIndex = 1093;
            this.button2504.Text = "43";
            this.button2504.UseVisualStyleBackColor = true;
            this.button2504.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2503
            // 
            this.button2503.Location = new System.Drawing.Point(135, 177);
            this.button2503.Name = "button2503";
            this.button2503.Size = new System.Drawing.Size(53, 35);
            this.button2503.TabIndex = 1092;
            this.button2503.Text = "42";
            this.button2503.UseVisualStyleBackColor = true;
            this.button2503.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2502
            // 
            this.button2502.Location = new System.Drawing.Point(76, 177);
            this.button2502.Name = "button2502";
            this.button2502.Size = new System.Drawing.Size(53, 35);
            this.button2502.TabIndex = 1091;
            this.button2502.Text = "41";
            this.button2502.UseVisualStyleBackColor = true;
            this.button2502.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2501
            // 
            this.button2501.Location = new System.Drawing.Point(17, 177);
            this.button2501.Name = "button2501";
            this.button2501.Size = new System.Drawing.Size(53, 35);
            this.button2501.TabIndex = 1090;
            this.button2501.Text = "40";
            this.button2501.UseVisualStyleBackColor = true;
            this.button2501.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2409
            // 
            this.button2409.Location = new System.Drawing.Point(514, 136);
            this.button2409.Name = "button2409";
            this.button2409.Size = new System.Drawing.Size(112, 35);
            this.button2409.TabIndex = 1089;
            this.button2409.Text = "38";
            this.button2409.UseVisualStyleBackColor = true;
            this.button2409.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2408
            // 
            this.button2408.Location = new System.Drawing.Point(430, 136);
            this.button2408.Name = "button2408";
            this.button2408.Size = new System.Drawing.Size(53, 35);
            this.button2408.TabIndex = 1088;
            this.button2408.Text = "37";
            this.button2408.UseVisualStyleBackColor = true;
            this.button2408.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2407
            // 
            this.button2407.Location = new System.Drawing.Point(371, 136);
            this.button2407.Name = "button2407";
            this.button2407.Size = new System.Drawing.Size(53, 35);
            this.button2407.TabIndex = 1087;
            this.button2407.Text = "36";
            this.button2407.UseVisualStyleBackColor = true;
            this.button2407.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2406
            // 
            this.button2406.Location = new System.Drawing.Point(312, 136);
            this.button2406.Name = "button2406";
            this.button2406.Size = new System.Drawing.Size(53, 35);
            this.button2406.TabIndex = 1086;
            this.button2406.Text = "35";
            this.button2406.UseVisualStyleBackColor = true;
            this.button2406.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2405
            // 
            this.button2405.Location = new System.Drawing.Point(253, 136);
            this.button2405.Name = "button2405";
            this.button2405.Size = new System.Drawing.Size(53, 35);
            this.button2405.TabIndex = 1085;
            this.button2405.Text = "34";
            this.button2405.UseVisualStyleBackColor = true;
            this.button2405.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2404
            // 
            this.button2404.Location = new System.Drawing.Point(194, 136);
            this.button2404.Name = "button2404";
            this.button2404.Size = new System.Drawing.Size(53, 35);
            this.button2404.TabIndex = 1084;
            this.button2404.Text = "33";
            this.button2404.UseVisualStyleBackColor = true;
            this.button2404.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2403
            // 
            this.button2403.Location = new System.Drawing.Point(135, 136);
            this.button2403.Name = "button2403";
            this.button2403.Size = new System.Drawing.Size(53, 35);
            this.button2403.TabIndex = 1083;
            this.button2403.Text = "32";
            this.button2403.UseVisualStyleBackColor = true;
            this.button2403.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2402
            // 
            this.button2402.Location = new System.Drawing.Point(76, 136);
            this.button2402.Name = "button2402";
            this.button2402.Size = new System.Drawing.Size(53, 35);
            this.button2402.TabIndex = 1082;
            this.button2402.Text = "31";
            this.button2402.UseVisualStyleBackColor = true;
            this.button2402.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2401
            // 
            this.button2401.Location = new System.Drawing.Point(17, 136);
            this.button2401.Name = "button2401";
            this.button2401.Size = new System.Drawing.Size(53, 35);
            this.button2401.TabIndex = 1081;
            this.button2401.Text = "30";
            this.button2401.UseVisualStyleBackColor = true;
            this.button2401.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2310
            // 
            this.button2310.Location = new System.Drawing.Point(573, 95);
            this.button2310.Name = "button2310";
            this.button2310.Size = new System.Drawing.Size(53, 35);
            this.button2310.TabIndex = 1080;
            this.button2310.Text = "29";
            this.button2310.UseVisualStyleBackColor = true;
            this.button2310.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2309
            // 
            this.button2309.Location = new System.Drawing.Point(514, 95);
            this.button2309.Name = "button2309";
            this.button2309.Size = new System.Drawing.Size(53, 35);
            this.button2309.TabIndex = 1079;
            this.button2309.Text = "28";
            this.button2309.UseVisualStyleBackColor = true;
            this.button2309.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2308
            // 
            this.button2308.Location = new System.Drawing.Point(430, 95);
            this.button2308.Name = "button2308";
            this.button2308.Size = new System.Drawing.Size(53, 35);
            this.button2308.TabIndex = 1078;
            this.button2308.Text = "27";
            this.button2308.UseVisualStyleBackColor = true;
            this.button2308.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2307
            // 
            this.button2307.Location = new System.Drawing.Point(371, 95);
            this.button2307.Name = "button2307";
            this.button2307.Size = new System.Drawing.Size(53, 35);
            this.button2307.TabIndex = 1077;
            this.button2307.Text = "26";
            this.button2307.UseVisualStyleBackColor = true;
            this.button2307.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2306
            // 
            this.button2306.Location = new System.Drawing.Point(312, 95);
            this.button2306.Name = "button2306";
            this.button2306.Size = new System.Drawing.Size(53, 35);
            this.button2306.TabIndex = 1076;
            this.button2306.Text = "25";
            this.button2306.UseVisualStyleBackColor = true;
            this.button2306.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2305
            // 
            this.button2305.Location = new System.Drawing.Point(253, 95);
            this.button2305.Name = "button2305";
            this.button2305.Size = new System.Drawing.Size(53, 35);
            this.button2305.TabIndex = 1075;
            this.button2305.Text = "24";
            this.button2305.UseVisualStyleBackColor = true;
            this.button2305.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2304
            // 
            this.button2304.Location = new System.Drawing.Point(194, 95);
            this.button2304.Name = "button2304";
            this.button2304.Size = new System.Drawing.Size(53, 35);
            this.button2304.TabIndex = 1074;
            this.button2304.Text = "23";
            this.button2304.UseVisualStyleBackColor = true;
            this.button2304.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2303
            // 
            this.button2303.Location = new System.Drawing.Point(135, 95);
            this.button2303.Name = "button2303";
            this.button2303.Size = new System.Drawing.Size(53, 35);
            this.button2303.TabIndex = 1073;
            this.button2303.Text = "22";
            this.button2303.UseVisualStyleBackColor = true;
            this.button2303.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2302
            // 
            this.button2302.Location = new System.Drawing.Point(76, 95);
            this.button2302.Name = "button2302";
            this.button2302.Size = new System.Drawing.Size(53, 35);
            this.button2302.TabIndex = 1072;
            this.button2302.Text = "21";
            this.button2302.UseVisualStyleBackColor = true;
            this.button2302.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2301
            // 
            this.button2301.Location = new System.Drawing.Point(17, 95);
            this.button2301.Name = "button2301";
            this.button2301.Size = new System.Drawing.Size(53, 35);
            this.button2301.TabIndex = 1071;
            this.button2301.Text = "20";
            this.button2301.UseVisualStyleBackColor = true;
            this.button2301.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2210
            // 
            this.button2210.Location = new System.Drawing.Point(573, 54);
            this.button2210.Name = "button2210";
            this.button2210.Size = new System.Drawing.Size(53, 35);
            this.button2210.TabIndex = 1070;
            this.button2210.Text = "19";
            this.button2210.UseVisualStyleBackColor = true;
            this.button2210.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2209
            // 
            this.button2209.Location = new System.Drawing.Point(514, 54);
            this.button2209.Name = "button2209";
            this.button2209.Size = new System.Drawing.Size(53, 35);
            this.button2209.TabIndex = 1069;
            this.button2209.Text = "18";
            this.button2209.UseVisualStyleBackColor = true;
            this.button2209.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2208
            // 
            this.button2208.Location = new System.Drawing.Point(430, 54);
            this.button2208.Name = "button2208";
            this.button2208.Size = new System.Drawing.Size(53, 35);
            this.button2208.TabIndex = 1068;
            this.button2208.Text = "17";
            this.button2208.UseVisualStyleBackColor = true;
            this.button2208.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2207
            // 
            this.button2207.Location = new System.Drawing.Point(371, 54);
            this.button2207.Name = "button2207";
            this.button2207.Size = new System.Drawing.Size(53, 35);
            this.button2207.TabIndex = 1067;
            this.button2207.Text = "16";
            this.button2207.UseVisualStyleBackColor = true;
            this.button2207.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2206
            // 
            this.button2206.Location = new System.Drawing.Point(312, 54);
            this.button2206.Name = "button2206";
            this.button2206.Size = new System.Drawing.Size(53, 35);
            this.button2206.TabIndex = 1066;
            this.button2206.Text = "15";
            this.button2206.UseVisualStyleBackColor = true;
            this.button2206.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2205
            // 
            this.button2205.Location = new System.Drawing.Point(253, 54);
            this.button2205.Name = "button2205";
            this.button2205.Size = new System.Drawing.Size(53, 35);
            this.button2205.TabIndex = 1065;
            this.button2205.Text = "14";
            this.button2205.UseVisualStyleBackColor = true;
            this.button2205.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2204
            // 
            this.button2204.Location = new System.Drawing.Point(194, 54);
            this.button2204.Name = "button2204";
            this.button2204.Size = new System.Drawing.Size(53, 35);
            this.button2204.TabIndex = 1064;
            this.button2204.Text = "13";
            this.button2204.UseVisualStyleBackColor = true;
            this.button2204.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2203
            // 
            this.button2203.Location = new System.Drawing.Point(135, 54);
            this.button2203.Name = "button2203";
            this.button2203.Size = new System.Drawing.Size(53, 35);
            this.button2203.TabIndex = 1063;
            this.button2203.Text = "12";
            this.button2203.UseVisualStyleBackColor = true;
            this.button2203.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2202
            // 
            this.button2202.Location = new System.Drawing.Point(76, 54);
            this.button2202.Name = "button2202";
            this.button2202.Size = new System.Drawing.Size(53, 35);
            this.button2202.TabIndex = 1062;
            this.button2202.Text = "11";
            this.button2202.UseVisualStyleBackColor = true;
            this.button2202.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2201
            // 
            this.button2201.Location = new System.Drawing.Point(17, 54);
            this.button2201.Name = "button2201";
            this.button2201.Size = new System.Drawing.Size(53, 35);
            this.button2201.TabIndex = 1061;
            this.button2201.Text = "10";
            this.button2201.UseVisualStyleBackColor = true;
            this.button2201.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2110
            // 
            this.button2110.Location = new System.Drawing.Point(573, 13);
            this.button2110.Name = "button2110";
            this.button2110.Size = new System.Drawing.Size(53, 35);
            this.button2110.TabIndex = 1060;
            this.button2110.Text = "09";
            this.button2110.UseVisualStyleBackColor = true;
            this.button2110.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2109
            // 
            this.button2109.Location = new System.Drawing.Point(514, 13);
            this.button2109.Name = "button2109";
            this.button2109.Size = new System.Drawing.Size(53, 35);
            this.button2109.TabIndex = 1059;
            this.button2109.Text = "08";
            this.button2109.UseVisualStyleBackColor = true;
            this.button2109.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2108
            // 
            this.button2108.Location = new System.Drawing.Point(430, 13);
            this.button2108.Name = "button2108";
            this.button2108.Size = new System.Drawing.Size(53, 35);
            this.button2108.TabIndex = 1058;
            this.button2108.Text = "07";
            this.button2108.UseVisualStyleBackColor = true;
            this.button2108.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2107
            // 
            this.button2107.Location = new System.Drawing.Point(371, 13);
            this.button2107.Name = "button2107";
            this.button2107.Size = new System.Drawing.Size(53, 35);
            this.button2107.TabIndex = 1057;
            this.button2107.Text = "06";
            this.button2107.UseVisualStyleBackColor = true;
            this.button2107.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2106
            // 
            this.button2106.Location = new System.Drawing.Point(312, 13);
            this.button2106.Name = "button2106";
            this.button2106.Size = new System.Drawing.Size(53, 35);
            this.button2106.TabIndex = 1056;
            this.button2106.Text = "05";
            this.button2106.UseVisualStyleBackColor = true;
            this.button2106.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2105
            // 
            this.button2105.Location = new System.Drawing.Point(253, 13);
            this.button2105.Name = "button2105";
            this.button2105.Size = new System.Drawing.Size(53, 35);
            this.button2105.TabIndex = 1055;
            this.button2105.Text = "04";
            this.button2105.UseVisualStyleBackColor = true;
            this.button2105.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2104
            // 
            this.button2104.Location = new System.Drawing.Point(194, 13);
            this.button2104.Name = "button2104";
            this.button2104.Size = new System.Drawing.Size(53, 35);
            this.button2104.TabIndex = 1054;
            this.button2104.Text = "03";
            this.button2104.UseVisualStyleBackColor = true;
            this.button2104.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2103
            // 
            this.button2103.Location = new System.Drawing.Point(135, 13);
            this.button2103.Name = "button2103";
            this.button2103.Size = new System.Drawing.Size(53, 35);
            this.button2103.TabIndex = 1053;
            this.button2103.Text = "02";
            this.button2103.UseVisualStyleBackColor = true;
            this.button2103.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2102
            // 
            this.button2102.Location = new System.Drawing.Point(76, 13);
            this.button2102.Name = "button2102";
            this.button2102.Size = new System.Drawing.Size(53, 35);
            this.button2102.TabIndex = 1052;
            this.button2102.Text = "01";
            this.button2102.UseVisualStyleBackColor = true;
            this.button2102.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button2101
            // 
            this.button2101.Location = new System.Drawing.Point(17, 13);
            this.button2101.Name = "button2101";
            this.button2101.Size = new System.Drawing.Size(53, 35);
            this.button2101.TabIndex = 1051;
            this.button2101.Text = "00";
            this.button2101.UseVisualStyleBackColor = true;
            this.button2101.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(4, 265);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(75, 23);
            this.button10.TabIndex = 1053;
            this.button10.Tag = "InitKeyboard";
            this.button10.Text = "button10";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(85, 265);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1054;
            this.button1.Tag = "Write2Machine";
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // frmSPKeyboardAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(657, 297);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button10);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmSPKeyboardAdd";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSPKeyboardAdd_FormClosed);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.button10, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button button1509;
        private System.Windows.Forms.Button button1508;
        private System.Windows.Forms.Button button1507;
        private System.Windows.Forms.Button button1506;
        private System.Windows.Forms.Button button1505;
        private System.Windows.Forms.Button button1504;
        private System.Windows.Forms.Button button1503;
        private System.Windows.Forms.Button button1502;
        private System.Windows.Forms.Button button1501;
        private System.Windows.Forms.Button button1409;
        private System.Windows.Forms.Button button1408;
        private System.Windows.Forms.Button button1407;
        private System.Windows.Forms.Button button1406;
        private System.Windows.Forms.Button button1405;
        private System.Windows.Forms.Button button1404;
        private System.Windows.Forms.Button button1403;
        private System.Windows.Forms.Button button1402;
        private System.Windows.Forms.Button button1401;
        private System.Windows.Forms.Button button1310;
        private System.Windows.Forms.Button button1309;
        private System.Windows.Forms.Button button1308;
        private System.Windows.Forms.Button button1307;
        private System.Windows.Forms.Button button1306;
        private System.Windows.Forms.Button button1305;
        private System.Windows.Forms.Button button1304;
        private System.Windows.Forms.Button button1303;
        private System.Windows.Forms.Button button1302;
        private System.Windows.Forms.Button button1301;
        private System.Windows.Forms.Button button1210;
        private System.Windows.Forms.Button button1209;
        private System.Windows.Forms.Button button1208;
        private System.Windows.Forms.Button button1207;
        private System.Windows.Forms.Button button1206;
        private System.Windows.Forms.Button button1205;
        private System.Windows.Forms.Button button1204;
        private System.Windows.Forms.Button button1203;
        private System.Windows.Forms.Button button1202;
        private System.Windows.Forms.Button button1201;
        private System.Windows.Forms.Button button1110;
        private System.Windows.Forms.Button button1109;
        private System.Windows.Forms.Button button1108;
        private System.Windows.Forms.Button button1107;
        private System.Windows.Forms.Button button1106;
        private System.Windows.Forms.Button button1105;
        private System.Windows.Forms.Button button1104;
        private System.Windows.Forms.Button button1103;
        private System.Windows.Forms.Button button1102;
        private System.Windows.Forms.Button button1101;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button button2509;
        private System.Windows.Forms.Button button2508;
        private System.Windows.Forms.Button button2507;
        private System.Windows.Forms.Button button2506;
        private System.Windows.Forms.Button button2505;
        private System.Windows.Forms.Button button2504;
        private System.Windows.Forms.Button button2503;
        private System.Windows.Forms.Button button2502;
        private System.Windows.Forms.Button button2501;
        private System.Windows.Forms.Button button2409;
        private System.Windows.Forms.Button button2408;
        private System.Windows.Forms.Button button2407;
        private System.Windows.Forms.Button button2406;
        private System.Windows.Forms.Button button2405;
        private System.Windows.Forms.Button button2404;
        private System.Windows.Forms.Button button2403;
        private System.Windows.Forms.Button button2402;
        private System.Windows.Forms.Button button2401;
        private System.Windows.Forms.Button button2310;
        private System.Windows.Forms.Button button2309;
        private System.Windows.Forms.Button button2308;
        private System.Windows.Forms.Button button2307;
        private System.Windows.Forms.Button button2306;
        private System.Windows.Forms.Button button2305;
        private System.Windows.Forms.Button button2304;
        private System.Windows.Forms.Button button2303;
        private System.Windows.Forms.Button button2302;
        private System.Windows.Forms.Button button2301;
        private System.Windows.Forms.Button button2210;
        private System.Windows.Forms.Button button2209;
        private System.Windows.Forms.Button button2208;
        private System.Windows.Forms.Button button2207;
        private System.Windows.Forms.Button button2206;
        private System.Windows.Forms.Button button2205;
        private System.Windows.Forms.Button button2204;
        private System.Windows.Forms.Button button2203;
        private System.Windows.Forms.Button button2202;
        private System.Windows.Forms.Button button2201;
        private System.Windows.Forms.Button button2110;
        private System.Windows.Forms.Button button2109;
        private System.Windows.Forms.Button button2108;
        private System.Windows.Forms.Button button2107;
        private System.Windows.Forms.Button button2106;
        private System.Windows.Forms.Button button2105;
        private System.Windows.Forms.Button button2104;
        private System.Windows.Forms.Button button2103;
        private System.Windows.Forms.Button button2102;
        private System.Windows.Forms.Button button2101;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button1;
    }
}
