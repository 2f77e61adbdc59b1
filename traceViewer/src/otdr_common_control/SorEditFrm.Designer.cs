namespace otdr_common_control
{
    partial class SorEditFrm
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
            this.grid_event = new System.Windows.Forms.DataGridView();
            this.column_event = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grid_event)).BeginInit();
            this.SuspendLayout();
            // 
            // grid_event
            // 
            this.grid_event.AllowUserToAddRows = false;
            this.grid_event.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_event.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.column_event});
            this.grid_event.Location = new System.Drawing.Point(12, 12);
            this.grid_event.Name = "grid_event";
            this.grid_event.Size = new System.Drawing.Size(760, 300);
            this.grid_event.TabIndex = 0;
            // 
            // column_event
            // 
            this.column_event.DataPropertyName = "EventName";
            this.column_event.HeaderText = "Event";
            this.column_event.Name = "column_event";
            // 
            // button_ok
            // 
            this.button_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ok.Location = new System.Drawing.Point(616, 324);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(75, 25);
            this.button_ok.TabIndex = 1;
            this.button_ok.Text = "OK";
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.Location = new System.Drawing.Point(697, 324);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 25);
            this.button_cancel.TabIndex = 2;
            this.button_cancel.Text = "Cancel";
            // 
            // SorEditFrm
            // 
            this.AcceptButton = this.button_ok;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(784, 361);
            this.Controls.Add(this.grid_event);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.button_cancel);
            this.Name = "SorEditFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit SOR";
            this.Load += new System.EventHandler(this.SorEditFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grid_event)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView grid_event;
        private System.Windows.Forms.DataGridViewComboBoxColumn column_event;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;
    }
}
