namespace otdr_control
{
    partial class EventInfoControl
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
            this.event_grid = new SourceGrid.Grid();
            this.SuspendLayout();
            // 
            // event_grid
            // 
            this.event_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.event_grid.EnableSort = true;
            this.event_grid.Location = new System.Drawing.Point(0, 0);
            this.event_grid.Name = "event_grid";
            this.event_grid.OptimizeMode = SourceGrid.CellOptimizeMode.ForRows;
            this.event_grid.SelectionMode = SourceGrid.GridSelectionMode.Row;
            this.event_grid.Size = new System.Drawing.Size(557, 163);
            this.event_grid.TabIndex = 13;
            this.event_grid.TabStop = true;
            this.event_grid.ToolTipText = "";
            // 
            // EventInfoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.event_grid);
            this.Name = "EventInfoControl";
            this.Size = new System.Drawing.Size(557, 163);
            this.Load += new System.EventHandler(this.EventInfoLoad);
            this.ResumeLayout(false);
        }

        private SourceGrid.Grid event_grid;
    }
}
