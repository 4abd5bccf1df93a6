namespace GalteZa
{
    partial class frmMain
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
            this.dlWindowTitle1 = new DLWindowTitle();
            this.lblStatus = new System.Windows.Forms.Label();
            this.txtConfiguration = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // dlWindowTitle1
            // 
            this.dlWindowTitle1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dlWindowTitle1.Name = "dlWindowTitle1";
            this.dlWindowTitle1.Size = new System.Drawing.Size(600, 47);
            this.dlWindowTitle1.TabIndex = 0;
            this.dlWindowTitle1.Title = "SqlTableZip";
            this.dlWindowTitle1.TitleFont = new System.Drawing.Font("Calibri Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // lblStatus
            // 
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Padding = new System.Windows.Forms.Padding(5);
            this.lblStatus.Size = new System.Drawing.Size(600, 60);
            this.lblStatus.TabIndex = 1;
            // 
            // txtConfiguration
            // 
            this.txtConfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtConfiguration.Multiline = true;
            this.txtConfiguration.Name = "txtConfiguration";
            this.txtConfiguration.ReadOnly = true;
            this.txtConfiguration.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtConfiguration.TabIndex = 2;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.ControlBox = false;
            this.Controls.Add(this.txtConfiguration);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.dlWindowTitle1);
            this.Font = new System.Drawing.Font("Calibri Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmMain";
            this.Text = "SqlTableZip";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.ResumeLayout(false);
        }

        private DLWindowTitle dlWindowTitle1;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.TextBox txtConfiguration;
    }
}
