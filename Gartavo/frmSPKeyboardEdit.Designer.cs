namespace Gartavo
{
    partial class frmSPKeyboardEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSPKeyboardEdit));
            this.button = new System.Windows.Forms.Button();
            this.cbbKeyButton = new System.Windows.Forms.ComboBox();
            this.cbbKeyClass = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(136, 120);
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(216, 120);
            // 
            // ilTreeState
            // 
            this.ilTreeState.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTreeState.ImageStream")));
            this.ilTreeState.Images.SetKeyName(0, "T1.bmp");
            this.ilTreeState.Images.SetKeyName(1, "T2.bmp");
            this.ilTreeState.Images.SetKeyName(2, "T3.bmp");
            // 
            // button
            // 
            this.button.Location = new System.Drawing.Point(22, 22);
            this.button.Name = "button";
            this.button.Size = new System.Drawing.Size(76, 79);
            this.button.TabIndex = 1002;
            this.button.Text = "1";
            this.button.UseVisualStyleBackColor = true;
            // 
            // cbbKeyButton
            // 
            this.cbbKeyButton.FormattingEnabled = true;
            this.cbbKeyButton.Location = new System.Drawing.Point(136, 81);
            this.cbbKeyButton.Name = "cbbKeyButton";
            this.cbbKeyButton.Size = new System.Drawing.Size(152, 20);
            this.cbbKeyButton.TabIndex = 1003;
            this.cbbKeyButton.SelectedIndexChanged += new System.EventHandler(this.cbbKeyButton_SelectedIndexChanged);
            // 
            // cbbKeyClass
            // 
            this.cbbKeyClass.FormattingEnabled = true;
            this.cbbKeyClass.Location = new System.Drawing.Point(136, 37);
            this.cbbKeyClass.Name = "cbbKeyClass";
            this.cbbKeyClass.Size = new System.Drawing.Size(152, 20);
            this.cbbKeyClass.TabIndex = 1004;
            this.cbbKeyClass.SelectedIndexChanged += new System.EventHandler(this.cbbKeyClass_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(134, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 1005;
            this.label1.Tag = "KeyClass";
            this.label1.Text = "label1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(134, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 1006;
            this.label2.Tag = "KeyButton";
            this.label2.Text = "label2";
            // 
            // frmSPKeyboardEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 153);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbbKeyClass);
            this.Controls.Add(this.cbbKeyButton);
            this.Controls.Add(this.button);
            this.Name = "frmSPKeyboardEdit";
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.button, 0);
            this.Controls.SetChildIndex(this.cbbKeyButton, 0);
            this.Controls.SetChildIndex(this.cbbKeyClass, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Button button;
        private System.Windows.Forms.ComboBox cbbKeyButton;
        private System.Windows.Forms.ComboBox cbbKeyClass;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
    }
}
