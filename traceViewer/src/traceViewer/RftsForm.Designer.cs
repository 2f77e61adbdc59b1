namespace traceViewer
{
    partial class RftsForm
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.scanToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.scanSelectedToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.clearToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.panel_left = new System.Windows.Forms.Panel();
            this.cableListControl = new otdr_control.CableListControl();
            this.scanParamBaseControl = new otdr_control.ScanParamBaseControl();
            this.scanProgressControl = new otdr_control.ScanProgressControl();
            this.graph = new otdr_control.graph();
            this.graph_sor_info = new otdr_control.graph_sor_info();
            this.eventInfoControl = new otdr_control.EventInfoControl();
            this.toolStrip1.SuspendLayout();
            this.panel_left.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.scanToolStripButton,
            this.scanSelectedToolStripButton,
            this.openToolStripButton,
            this.saveToolStripButton,
            this.clearToolStripButton});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // scanToolStripButton
            // 
            this.scanToolStripButton.Name = "scanToolStripButton";
            this.scanToolStripButton.Text = "Scan";
            this.scanToolStripButton.Click += new System.EventHandler(this.scanToolStripButton_Click);
            // 
            // scanSelectedToolStripButton
            // 
            this.scanSelectedToolStripButton.Name = "scanSelectedToolStripButton";
            this.scanSelectedToolStripButton.Text = "Scan selected line";
            this.scanSelectedToolStripButton.Click += new System.EventHandler(this.scanSelectedToolStripButton_Click);
            // 
            // openToolStripButton
            // 
            this.openToolStripButton.Name = "openToolStripButton";
            this.openToolStripButton.Text = "Open";
            this.openToolStripButton.Click += new System.EventHandler(this.openToolStripButton_Click);
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Text = "Save";
            this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripButton_Click);
            // 
            // clearToolStripButton
            // 
            this.clearToolStripButton.Name = "clearToolStripButton";
            this.clearToolStripButton.Text = "Clear";
            this.clearToolStripButton.Click += new System.EventHandler(this.clearToolStripButton_Click);
            // 
            // panel_left
            // 
            this.panel_left.Controls.Add(this.cableListControl);
            this.panel_left.Controls.Add(this.scanParamBaseControl);
            this.panel_left.Controls.Add(this.scanProgressControl);
            this.panel_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_left.Name = "panel_left";
            this.panel_left.Size = new System.Drawing.Size(210, 700);
            // 
            // cableListControl
            // 
            this.cableListControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cableListControl.Name = "cableListControl";
            // 
            // scanParamBaseControl
            // 
            this.scanParamBaseControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.scanParamBaseControl.Name = "scanParamBaseControl";
            // 
            // scanProgressControl
            // 
            this.scanProgressControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.scanProgressControl.Name = "scanProgressControl";
            // 
            // graph
            // 
            this.graph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graph.Name = "graph";
            // 
            // graph_sor_info
            // 
            this.graph_sor_info.Dock = System.Windows.Forms.DockStyle.Right;
            this.graph_sor_info.Name = "graph_sor_info";
            // 
            // eventInfoControl
            // 
            this.eventInfoControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eventInfoControl.Name = "eventInfoControl";
            this.eventInfoControl.Size = new System.Drawing.Size(557, 200);
            // 
            // RftsForm
            // 
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Controls.Add(this.graph);
            this.Controls.Add(this.graph_sor_info);
            this.Controls.Add(this.eventInfoControl);
            this.Controls.Add(this.panel_left);
            this.Controls.Add(this.toolStrip1);
            this.Name = "RftsForm";
            this.Text = "RFTS";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel_left.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton scanToolStripButton;
        private System.Windows.Forms.ToolStripButton scanSelectedToolStripButton;
        private System.Windows.Forms.ToolStripButton openToolStripButton;
        private System.Windows.Forms.ToolStripButton saveToolStripButton;
        private System.Windows.Forms.ToolStripButton clearToolStripButton;
        private System.Windows.Forms.Panel panel_left;
        private otdr_control.CableListControl cableListControl;
        private otdr_control.ScanParamBaseControl scanParamBaseControl;
        private otdr_control.ScanProgressControl scanProgressControl;
        private otdr_control.graph graph;
        private otdr_control.graph_sor_info graph_sor_info;
        private otdr_control.EventInfoControl eventInfoControl;
    }
}
