namespace otdr_common_control
{
	partial class TraceView
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private OtdrChartControl otdrChartControl;
		private OtdrEventInfoControl otdrEventInfoControl;
		private ScanProgressControl scanProgressControl;
		private System.Windows.Forms.Label scan_time_label;
		private System.Windows.Forms.Label label1;

		/// <summary>
		/// Disposes resources used by the control.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.scan_time_label = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.scanProgressControl = new otdr_common_control.ScanProgressControl();
			this.otdrEventInfoControl = new otdr_common_control.OtdrEventInfoControl();
			this.otdrChartControl = new otdr_common_control.OtdrChartControl();
			this.SuspendLayout();
			// 
			// scan_time_label
			// 
			this.scan_time_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.scan_time_label.AutoSize = true;
			this.scan_time_label.Location = new System.Drawing.Point(77, 392);
			this.scan_time_label.Name = "scan_time_label";
			this.scan_time_label.Size = new System.Drawing.Size(17, 12);
			this.scan_time_label.TabIndex = 3;
			this.scan_time_label.Text = "--";
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 392);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(38, 12);
			this.label1.TabIndex = 4;
			this.label1.Text = "Date: ";
			// 
			// scanProgressControl
			// 
			this.scanProgressControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.scanProgressControl.Location = new System.Drawing.Point(564, 388);
			this.scanProgressControl.Name = "scanProgressControl";
			this.scanProgressControl.Size = new System.Drawing.Size(163, 18);
			this.scanProgressControl.TabIndex = 2;
			// 
			// otdrEventInfoControl
			// 
			this.otdrEventInfoControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.otdrEventInfoControl.Location = new System.Drawing.Point(3, 407);
			this.otdrEventInfoControl.Name = "otdrEventInfoControl";
			this.otdrEventInfoControl.Size = new System.Drawing.Size(728, 126);
			this.otdrEventInfoControl.TabIndex = 1;
			// 
			// otdrChartControl
			// 
			this.otdrChartControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.otdrChartControl.Location = new System.Drawing.Point(0, 0);
			this.otdrChartControl.Name = "otdrChartControl";
			this.otdrChartControl.Size = new System.Drawing.Size(728, 389);
			this.otdrChartControl.TabIndex = 0;
			// 
			// TraceView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.scan_time_label);
			this.Controls.Add(this.scanProgressControl);
			this.Controls.Add(this.otdrEventInfoControl);
			this.Controls.Add(this.otdrChartControl);
			this.Name = "TraceView";
			this.Size = new System.Drawing.Size(728, 533);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
