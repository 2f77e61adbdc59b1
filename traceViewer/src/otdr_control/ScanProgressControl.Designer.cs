namespace otdr_control
{
    partial class ScanProgressControl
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
            this.scan_progressBar = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // scan_progressBar
            // 
            this.scan_progressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scan_progressBar.Location = new System.Drawing.Point(0, 0);
            this.scan_progressBar.Name = "scan_progressBar";
            this.scan_progressBar.Size = new System.Drawing.Size(82, 22);
            this.scan_progressBar.TabIndex = 0;
            // 
            // ScanProgressControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.scan_progressBar);
            this.Name = "ScanProgressControl";
            this.Size = new System.Drawing.Size(82, 22);
            this.Load += new System.EventHandler(this.ScanProgressControl_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ProgressBar scan_progressBar;
    }
}
