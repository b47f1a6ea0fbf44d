/*
 * Department sales report form. InitForm names the form and its report file, clears the query and
 * selects the department flag, then hands over to frmReportBase for setup and the first query.
 */
namespace Gartavo
{
    public class frmReportCAT : frmReportBase
    {
        private System.ComponentModel.IContainer components;
        public frmReportCAT()
        {

            InitializeComponent();
        }
        protected override void InitForm()
        {
            formCode = "ReportCAT";
            base.ReportFile = "ReportCAT";
            base.QuerySQL = "";
            RPTFlag = RPT_FLag.RPT_CAT;
            // Lets frmReportBase.InitForm also run its own base InitForm.
            IsInitBaseForm = true;
            base.InitForm();
        }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportCAT));
            ((System.ComponentModel.ISupportInitialize)(this.dispView)).BeginInit();
            this.pnlDisp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ilTreeState
            // 
            this.ilTreeState.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTreeState.ImageStream")));
            this.ilTreeState.Images.SetKeyName(0, "T1.bmp");
            this.ilTreeState.Images.SetKeyName(1, "T2.bmp");
            this.ilTreeState.Images.SetKeyName(2, "T3.bmp");
            // 
            // frmReportCAT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(552, 326);
            this.Name = "frmReportCAT";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pnlDisp, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dispView)).EndInit();
            this.pnlDisp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
