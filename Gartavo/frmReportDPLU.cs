/*
 * Shows the direct item report. It sets the RPT_DPLU keys and flag and shows the code search box,
 * then frmReportBase.InitForm loads the periods and runs the shared template, limited to codes
 * listed in SP_DirectPLU.
 */
namespace Gartavo
{
    public class frmReportDPLU : frmReportBase
    {
        private System.ComponentModel.IContainer components;
        public frmReportDPLU()
        {

            InitializeComponent();
        }
        /// <summary>
        /// RPT_DPLU gives the periods; ExecItemRefresh fills the shared template for direct items,
        /// which can be searched by code too.
        /// </summary>
        protected override void InitForm()
        {
            formCode = "ReportDPLU";
            base.ReportFile = "ReportDPLU";
            base.QuerySQL = "";
            RPTFlag = RPT_FLag.RPT_DPLU;
            IsInitBaseForm = true;
            // When this box is not empty, the DPLU query adds an exact SalCode match.
            txtSearchID.Visible = lblSearchID.Visible = true;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportDPLU));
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
            // frmReportDPLU
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(552, 326);
            this.Name = "frmReportDPLU";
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
