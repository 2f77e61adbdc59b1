namespace otdr_common_control
{
    partial class OtdrChartControl
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBox_lable_b = new System.Windows.Forms.TextBox();
            this.textBox_lable_a = new System.Windows.Forms.TextBox();
            this.textBox_lable_ab = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel_parameter = new System.Windows.Forms.Panel();
            this.grid_parameter = new SourceGrid.Grid();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.button_marker_b = new System.Windows.Forms.Button();
            this.button_marker_a = new System.Windows.Forms.Button();
            this.button_x_zoom_out = new System.Windows.Forms.Button();
            this.button_y_zoom_out = new System.Windows.Forms.Button();
            this.button_x_zoom_in = new System.Windows.Forms.Button();
            this.checkBox_trace_olny = new System.Windows.Forms.CheckBox();
            this.button_y_zoom_in = new System.Windows.Forms.Button();
            this.button_clear = new System.Windows.Forms.Button();
            this.button_zoom_in = new System.Windows.Forms.Button();
            this.button_sor_edit = new System.Windows.Forms.Button();
            this.button_save = new System.Windows.Forms.Button();
            this.button_open = new System.Windows.Forms.Button();
            this.button_zoom_reset = new System.Windows.Forms.Button();
            this.button_zoom_cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel_parameter.SuspendLayout();
            this.SuspendLayout();
            // 
            // chart1
            // 
            this.chart1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(0, 42);
            this.chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chart1.Series.Add(series1);
            this.chart1.Size = new System.Drawing.Size(441, 502);
            this.chart1.TabIndex = 0;
            this.chart1.Text = "chart1";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.button_marker_b);
            this.panel1.Controls.Add(this.button_marker_a);
            this.panel1.Controls.Add(this.button_x_zoom_out);
            this.panel1.Controls.Add(this.button_y_zoom_out);
            this.panel1.Controls.Add(this.button_x_zoom_in);
            this.panel1.Controls.Add(this.checkBox_trace_olny);
            this.panel1.Controls.Add(this.button_y_zoom_in);
            this.panel1.Controls.Add(this.button_clear);
            this.panel1.Controls.Add(this.button_zoom_in);
            this.panel1.Controls.Add(this.button_sor_edit);
            this.panel1.Controls.Add(this.button_save);
            this.panel1.Controls.Add(this.button_open);
            this.panel1.Controls.Add(this.button_zoom_reset);
            this.panel1.Controls.Add(this.button_zoom_cancel);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(717, 42);
            this.panel1.TabIndex = 1;
            // 
            // textBox_lable_b
            // 
            this.textBox_lable_b.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_lable_b.Location = new System.Drawing.Point(134, 3);
            this.textBox_lable_b.Name = "textBox_lable_b";
            this.textBox_lable_b.ReadOnly = true;
            this.textBox_lable_b.Size = new System.Drawing.Size(125, 21);
            this.textBox_lable_b.TabIndex = 3;
            // 
            // textBox_lable_a
            // 
            this.textBox_lable_a.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_lable_a.Location = new System.Drawing.Point(3, 3);
            this.textBox_lable_a.Name = "textBox_lable_a";
            this.textBox_lable_a.ReadOnly = true;
            this.textBox_lable_a.Size = new System.Drawing.Size(125, 21);
            this.textBox_lable_a.TabIndex = 0;
            // 
            // textBox_lable_ab
            // 
            this.textBox_lable_ab.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_lable_ab.Location = new System.Drawing.Point(265, 3);
            this.textBox_lable_ab.Name = "textBox_lable_ab";
            this.textBox_lable_ab.ReadOnly = true;
            this.textBox_lable_ab.Size = new System.Drawing.Size(125, 21);
            this.textBox_lable_ab.TabIndex = 3;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.Controls.Add(this.textBox_lable_a);
            this.flowLayoutPanel1.Controls.Add(this.textBox_lable_b);
            this.flowLayoutPanel1.Controls.Add(this.textBox_lable_ab);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 544);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(717, 27);
            this.flowLayoutPanel1.TabIndex = 3;
            // 
            // panel_parameter
            // 
            this.panel_parameter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_parameter.Controls.Add(this.grid_parameter);
            this.panel_parameter.Location = new System.Drawing.Point(439, 39);
            this.panel_parameter.Name = "panel_parameter";
            this.panel_parameter.Size = new System.Drawing.Size(278, 502);
            this.panel_parameter.TabIndex = 4;
            // 
            // grid_parameter
            // 
            this.grid_parameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_parameter.EnableSort = true;
            this.grid_parameter.Location = new System.Drawing.Point(0, 0);
            this.grid_parameter.Name = "grid_parameter";
            this.grid_parameter.OptimizeMode = SourceGrid.CellOptimizeMode.ForRows;
            this.grid_parameter.SelectionMode = SourceGrid.GridSelectionMode.Row;
            this.grid_parameter.Size = new System.Drawing.Size(278, 502);
            this.grid_parameter.TabIndex = 0;
            this.grid_parameter.TabStop = true;
            this.grid_parameter.ToolTipText = "";
            // 
            // button_marker_b
            // 
            this.button_marker_b.Image = global::otdr_common_control.Properties.Resources.marker_b;
            this.button_marker_b.Location = new System.Drawing.Point(383, 3);
            this.button_marker_b.Name = "button_marker_b";
            this.button_marker_b.Size = new System.Drawing.Size(38, 38);
            this.button_marker_b.TabIndex = 13;
            this.button_marker_b.UseVisualStyleBackColor = true;
            this.button_marker_b.Click += new System.EventHandler(this.button_marker_b_Click);
            // 
            // button_marker_a
            // 
            this.button_marker_a.Image = global::otdr_common_control.Properties.Resources.marker_a;
            this.button_marker_a.Location = new System.Drawing.Point(345, 3);
            this.button_marker_a.Name = "button_marker_a";
            this.button_marker_a.Size = new System.Drawing.Size(38, 38);
            this.button_marker_a.TabIndex = 12;
            this.button_marker_a.UseVisualStyleBackColor = true;
            this.button_marker_a.Click += new System.EventHandler(this.button_marker_a_Click);
            // 
            // button_x_zoom_out
            // 
            this.button_x_zoom_out.Image = global::otdr_common_control.Properties.Resources.XZoomOut;
            this.button_x_zoom_out.Location = new System.Drawing.Point(193, 3);
            this.button_x_zoom_out.Name = "button_x_zoom_out";
            this.button_x_zoom_out.Size = new System.Drawing.Size(38, 38);
            this.button_x_zoom_out.TabIndex = 6;
            this.button_x_zoom_out.UseVisualStyleBackColor = true;
            this.button_x_zoom_out.Click += new System.EventHandler(this.button_x_zoom_out_Click);
            // 
            // button_y_zoom_out
            // 
            this.button_y_zoom_out.Image = global::otdr_common_control.Properties.Resources.YZoomOut;
            this.button_y_zoom_out.Location = new System.Drawing.Point(269, 3);
            this.button_y_zoom_out.Name = "button_y_zoom_out";
            this.button_y_zoom_out.Size = new System.Drawing.Size(38, 38);
            this.button_y_zoom_out.TabIndex = 8;
            this.button_y_zoom_out.UseVisualStyleBackColor = true;
            this.button_y_zoom_out.Click += new System.EventHandler(this.button_y_zoom_out_Click);
            // 
            // button_x_zoom_in
            // 
            this.button_x_zoom_in.Image = global::otdr_common_control.Properties.Resources.XZoomIn;
            this.button_x_zoom_in.Location = new System.Drawing.Point(155, 3);
            this.button_x_zoom_in.Name = "button_x_zoom_in";
            this.button_x_zoom_in.Size = new System.Drawing.Size(38, 38);
            this.button_x_zoom_in.TabIndex = 5;
            this.button_x_zoom_in.UseVisualStyleBackColor = true;
            this.button_x_zoom_in.Click += new System.EventHandler(this.button_x_zoom_in_Click);
            // 
            // checkBox_trace_olny
            // 
            this.checkBox_trace_olny.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox_trace_olny.AutoSize = true;
            this.checkBox_trace_olny.Image = global::otdr_common_control.Properties.Resources.trace_only;
            this.checkBox_trace_olny.Location = new System.Drawing.Point(497, 3);
            this.checkBox_trace_olny.Name = "checkBox_trace_olny";
            this.checkBox_trace_olny.Size = new System.Drawing.Size(38, 38);
            this.checkBox_trace_olny.TabIndex = 11;
            this.checkBox_trace_olny.UseVisualStyleBackColor = true;
            this.checkBox_trace_olny.CheckedChanged += new System.EventHandler(this.checkBox_trace_olny_CheckedChanged);
            // 
            // button_y_zoom_in
            // 
            this.button_y_zoom_in.Image = global::otdr_common_control.Properties.Resources.YZoomIn;
            this.button_y_zoom_in.Location = new System.Drawing.Point(231, 3);
            this.button_y_zoom_in.Name = "button_y_zoom_in";
            this.button_y_zoom_in.Size = new System.Drawing.Size(38, 38);
            this.button_y_zoom_in.TabIndex = 7;
            this.button_y_zoom_in.UseVisualStyleBackColor = true;
            this.button_y_zoom_in.Click += new System.EventHandler(this.button_y_zoom_in_Click);
            // 
            // button_clear
            // 
            this.button_clear.Image = global::otdr_common_control.Properties.Resources.chart_clear;
            this.button_clear.Location = new System.Drawing.Point(459, 3);
            this.button_clear.Name = "button_clear";
            this.button_clear.Size = new System.Drawing.Size(38, 38);
            this.button_clear.TabIndex = 9;
            this.button_clear.UseVisualStyleBackColor = true;
            this.button_clear.Click += new System.EventHandler(this.button_clear_Click);
            // 
            // button_zoom_in
            // 
            this.button_zoom_in.Image = global::otdr_common_control.Properties.Resources.Zoom;
            this.button_zoom_in.Location = new System.Drawing.Point(79, 3);
            this.button_zoom_in.Name = "button_zoom_in";
            this.button_zoom_in.Size = new System.Drawing.Size(38, 38);
            this.button_zoom_in.TabIndex = 4;
            this.button_zoom_in.UseVisualStyleBackColor = true;
            this.button_zoom_in.Click += new System.EventHandler(this.button_zoom_in_Click);
            // 
            // button_sor_edit
            // 
            this.button_sor_edit.Image = global::otdr_common_control.Properties.Resources.trace_edit;
            this.button_sor_edit.Location = new System.Drawing.Point(421, 3);
            this.button_sor_edit.Name = "button_sor_edit";
            this.button_sor_edit.Size = new System.Drawing.Size(38, 38);
            this.button_sor_edit.TabIndex = 8;
            this.button_sor_edit.UseVisualStyleBackColor = true;
            this.button_sor_edit.Click += new System.EventHandler(this.button_sor_edit_Click);
            // 
            // button_save
            // 
            this.button_save.Image = global::otdr_common_control.Properties.Resources.file_save;
            this.button_save.Location = new System.Drawing.Point(41, 3);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(38, 38);
            this.button_save.TabIndex = 5;
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // button_open
            // 
            this.button_open.Image = global::otdr_common_control.Properties.Resources.file_open;
            this.button_open.Location = new System.Drawing.Point(3, 3);
            this.button_open.Name = "button_open";
            this.button_open.Size = new System.Drawing.Size(38, 38);
            this.button_open.TabIndex = 4;
            this.button_open.UseVisualStyleBackColor = true;
            this.button_open.Click += new System.EventHandler(this.button_open_Click);
            // 
            // button_zoom_reset
            // 
            this.button_zoom_reset.Image = global::otdr_common_control.Properties.Resources.Zoom_Reset;
            this.button_zoom_reset.Location = new System.Drawing.Point(307, 3);
            this.button_zoom_reset.Name = "button_zoom_reset";
            this.button_zoom_reset.Size = new System.Drawing.Size(38, 38);
            this.button_zoom_reset.TabIndex = 2;
            this.button_zoom_reset.UseVisualStyleBackColor = true;
            this.button_zoom_reset.Click += new System.EventHandler(this.button_zoom_reset_Click);
            // 
            // button_zoom_cancel
            // 
            this.button_zoom_cancel.Image = global::otdr_common_control.Properties.Resources.Zoom_Cancel;
            this.button_zoom_cancel.Location = new System.Drawing.Point(117, 3);
            this.button_zoom_cancel.Name = "button_zoom_cancel";
            this.button_zoom_cancel.Size = new System.Drawing.Size(38, 38);
            this.button_zoom_cancel.TabIndex = 1;
            this.button_zoom_cancel.UseVisualStyleBackColor = true;
            this.button_zoom_cancel.Click += new System.EventHandler(this.button_zoom_cancel_Click);
            // 
            // OtdrChartControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel_parameter);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.chart1);
            this.Name = "OtdrChartControl";
            this.Size = new System.Drawing.Size(717, 571);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panel_parameter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_zoom_cancel;
        private System.Windows.Forms.Button button_zoom_reset;
        private System.Windows.Forms.Button button_save;
        private System.Windows.Forms.Button button_open;
        private System.Windows.Forms.TextBox textBox_lable_a;
        private System.Windows.Forms.TextBox textBox_lable_b;
        private System.Windows.Forms.TextBox textBox_lable_ab;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button button_sor_edit;
        private System.Windows.Forms.Button button_clear;
        private System.Windows.Forms.Panel panel_parameter;
        private System.Windows.Forms.CheckBox checkBox_trace_olny;
        private SourceGrid.Grid grid_parameter;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button button_x_zoom_in;
        private System.Windows.Forms.Button button_x_zoom_out;
        private System.Windows.Forms.Button button_y_zoom_out;
        private System.Windows.Forms.Button button_y_zoom_in;
        private System.Windows.Forms.Button button_zoom_in;
        private System.Windows.Forms.Button button_marker_b;
        private System.Windows.Forms.Button button_marker_a;
    }
}
