namespace Gartavo
{
    partial class frmSPFunctionName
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

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSPFunctionName));
            this.lblFunctionNo1 = new System.Windows.Forms.Label();
            this.txtFunctionName1 = new System.Windows.Forms.TextBox();
            this.txtFunctionName2 = new System.Windows.Forms.TextBox();
            this.lblFunctionNo2 = new System.Windows.Forms.Label();
            this.txtFunctionName3 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtFunctionName4 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtFunctionName5 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(91, 161);
            this.btnOk.Text = "";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(171, 161);
            this.btnCancel.Text = "";
            // 
            // ilTreeState
            // 
            this.ilTreeState.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTreeState.ImageStream")));
            this.ilTreeState.Images.SetKeyName(0, "T1.bmp");
            this.ilTreeState.Images.SetKeyName(1, "T2.bmp");
            this.ilTreeState.Images.SetKeyName(2, "T3.bmp");
            // 
            // lblFunctionNo1
            // 
            this.lblFunctionNo1.AutoSize = true;
            this.lblFunctionNo1.Location = new System.Drawing.Point(10, 13);
            this.lblFunctionNo1.Name = "lblFunctionNo1";
            this.lblFunctionNo1.Size = new System.Drawing.Size(41, 12);
            this.lblFunctionNo1.TabIndex = 1002;
            this.lblFunctionNo1.Tag = "FunctionNo1";
            this.lblFunctionNo1.Text = "label1";
            // 
            // txtFunctionName1
            // 
            this.txtFunctionName1.Location = new System.Drawing.Point(127, 10);
            this.txtFunctionName1.Name = "txtFunctionName1";
            this.txtFunctionName1.Size = new System.Drawing.Size(119, 21);
            this.txtFunctionName1.TabIndex = 1003;
            this.txtFunctionName1.Text = "折扣:";
            // 
            // txtFunctionName2
            // 
            this.txtFunctionName2.Location = new System.Drawing.Point(127, 37);
            this.txtFunctionName2.Name = "txtFunctionName2";
            this.txtFunctionName2.Size = new System.Drawing.Size(119, 21);
            this.txtFunctionName2.TabIndex = 1005;
            this.txtFunctionName2.Text = "优惠:";
            // 
            // lblFunctionNo2
            // 
            this.lblFunctionNo2.AutoSize = true;
            this.lblFunctionNo2.Location = new System.Drawing.Point(10, 40);
            this.lblFunctionNo2.Name = "lblFunctionNo2";
            this.lblFunctionNo2.Size = new System.Drawing.Size(41, 12);
            this.lblFunctionNo2.TabIndex = 1004;
            this.lblFunctionNo2.Tag = "FunctionNo2";
            this.lblFunctionNo2.Text = "label2";
            // 
            // txtFunctionName3
            // 
            this.txtFunctionName3.Location = new System.Drawing.Point(127, 64);
            this.txtFunctionName3.Name = "txtFunctionName3";
            this.txtFunctionName3.Size = new System.Drawing.Size(119, 21);
            this.txtFunctionName3.TabIndex = 1007;
            this.txtFunctionName3.Text = "加收:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 1006;
            this.label3.Tag = "FunctionNo3";
            this.label3.Text = "label3";
            // 
            // txtFunctionName4
            // 
            this.txtFunctionName4.Location = new System.Drawing.Point(127, 91);
            this.txtFunctionName4.Name = "txtFunctionName4";
            this.txtFunctionName4.Size = new System.Drawing.Size(119, 21);
            this.txtFunctionName4.TabIndex = 1009;
            this.txtFunctionName4.Text = "附加:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 1008;
            this.label4.Tag = "FunctionNo4";
            this.label4.Text = "label4";
            // 
            // txtFunctionName5
            // 
            this.txtFunctionName5.Location = new System.Drawing.Point(127, 118);
            this.txtFunctionName5.Name = "txtFunctionName5";
            this.txtFunctionName5.Size = new System.Drawing.Size(119, 21);
            this.txtFunctionName5.TabIndex = 1011;
            this.txtFunctionName5.Text = "抹零:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 121);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 1010;
            this.label5.Tag = "FunctionNo5";
            this.label5.Text = "label5";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(10, 161);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 25);
            this.button1.TabIndex = 1012;
            this.button1.Tag = "Write2Machine";
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // frmSPFunctionName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(255, 194);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.txtFunctionName5);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtFunctionName4);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtFunctionName3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtFunctionName2);
            this.Controls.Add(this.lblFunctionNo2);
            this.Controls.Add(this.txtFunctionName1);
            this.Controls.Add(this.lblFunctionNo1);
            this.Name = "frmSPFunctionName";
            this.Text = "SPFunctionName";
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblFunctionNo1, 0);
            this.Controls.SetChildIndex(this.txtFunctionName1, 0);
            this.Controls.SetChildIndex(this.lblFunctionNo2, 0);
            this.Controls.SetChildIndex(this.txtFunctionName2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.txtFunctionName3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txtFunctionName4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.txtFunctionName5, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label lblFunctionNo1;
        private System.Windows.Forms.TextBox txtFunctionName1;
        private System.Windows.Forms.TextBox txtFunctionName2;
        private System.Windows.Forms.Label lblFunctionNo2;
        private System.Windows.Forms.TextBox txtFunctionName3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtFunctionName4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtFunctionName5;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button1;
    }
}
