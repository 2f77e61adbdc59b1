namespace otdr_control
{
    partial class graph_sor_info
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
            this.info_grid = new SourceGrid.Grid();
            this.SuspendLayout();
            // 
            // info_grid
            // 
            this.info_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.info_grid.Location = new System.Drawing.Point(0, 0);
            this.info_grid.Name = "info_grid";
            this.info_grid.Size = new System.Drawing.Size(240, 300);
            this.info_grid.TabIndex = 0;
            // 
            // graph_sor_info
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.info_grid);
            this.Name = "graph_sor_info";
            this.Size = new System.Drawing.Size(240, 300);
            this.Load += new System.EventHandler(this.graph_sor_info_Load);
            this.ResumeLayout(false);
        }

        private SourceGrid.Grid info_grid;
    }
}
