namespace otdr_control
{
    partial class graph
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
            this.plotSurface2D1 = new NPlot.Windows.PlotSurface2D();
            this.SuspendLayout();
            // 
            // plotSurface2D1
            // 
            this.plotSurface2D1.BackColor = System.Drawing.Color.White;
            this.plotSurface2D1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plotSurface2D1.Location = new System.Drawing.Point(0, 0);
            this.plotSurface2D1.Name = "plotSurface2D1";
            this.plotSurface2D1.Size = new System.Drawing.Size(600, 300);
            this.plotSurface2D1.TabIndex = 0;
            // 
            // graph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.plotSurface2D1);
            this.Name = "graph";
            this.Size = new System.Drawing.Size(600, 300);
            this.Load += new System.EventHandler(this.graph_Load);
            this.ResumeLayout(false);
        }

        public NPlot.Windows.PlotSurface2D plotSurface2D1;
    }
}
