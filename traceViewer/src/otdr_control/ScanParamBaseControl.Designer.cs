namespace otdr_control
{
    partial class ScanParamBaseControl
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.range_comboBox = new System.Windows.Forms.ComboBox();
            this.pulse_width_comboBox = new System.Windows.Forms.ComboBox();
            this.wave_length_comboBox = new System.Windows.Forms.ComboBox();
            this.aver_comboBox = new System.Windows.Forms.ComboBox();
            this.ior_textBox = new System.Windows.Forms.TextBox();
            this.sens_textBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "범위(km)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "펄스폭(ns)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "파장(nm)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(-2, 83);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "평균화(sec)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 108);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(25, 12);
            this.label5.TabIndex = 3;
            this.label5.Text = "IOR";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 132);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = "Sensitivity";
            // 
            // range_comboBox
            // 
            this.range_comboBox.FormattingEnabled = true;
            this.range_comboBox.Location = new System.Drawing.Point(87, 3);
            this.range_comboBox.Name = "range_comboBox";
            this.range_comboBox.Size = new System.Drawing.Size(66, 20);
            this.range_comboBox.TabIndex = 5;
            this.range_comboBox.SelectedIndexChanged += new System.EventHandler(this.range_comboBox_SelectedIndexChanged);
            // 
            // pulse_width_comboBox
            // 
            this.pulse_width_comboBox.FormattingEnabled = true;
            this.pulse_width_comboBox.Location = new System.Drawing.Point(87, 29);
            this.pulse_width_comboBox.Name = "pulse_width_comboBox";
            this.pulse_width_comboBox.Size = new System.Drawing.Size(66, 20);
            this.pulse_width_comboBox.TabIndex = 5;
            // 
            // wave_length_comboBox
            // 
            this.wave_length_comboBox.FormattingEnabled = true;
            this.wave_length_comboBox.Location = new System.Drawing.Point(87, 55);
            this.wave_length_comboBox.Name = "wave_length_comboBox";
            this.wave_length_comboBox.Size = new System.Drawing.Size(66, 20);
            this.wave_length_comboBox.TabIndex = 5;
            // 
            // aver_comboBox
            // 
            this.aver_comboBox.FormattingEnabled = true;
            this.aver_comboBox.Location = new System.Drawing.Point(87, 81);
            this.aver_comboBox.Name = "aver_comboBox";
            this.aver_comboBox.Size = new System.Drawing.Size(66, 20);
            this.aver_comboBox.TabIndex = 5;
            // 
            // ior_textBox
            // 
            this.ior_textBox.Location = new System.Drawing.Point(87, 105);
            this.ior_textBox.Name = "ior_textBox";
            this.ior_textBox.Size = new System.Drawing.Size(66, 21);
            this.ior_textBox.TabIndex = 6;
            // 
            // sens_textBox
            // 
            this.sens_textBox.Location = new System.Drawing.Point(87, 130);
            this.sens_textBox.Name = "sens_textBox";
            this.sens_textBox.Size = new System.Drawing.Size(66, 21);
            this.sens_textBox.TabIndex = 6;
            // 
            // ScanParamBaseControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.sens_textBox);
            this.Controls.Add(this.ior_textBox);
            this.Controls.Add(this.aver_comboBox);
            this.Controls.Add(this.wave_length_comboBox);
            this.Controls.Add(this.pulse_width_comboBox);
            this.Controls.Add(this.range_comboBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "ScanParamBaseControl";
            this.Size = new System.Drawing.Size(165, 161);
            this.Load += new System.EventHandler(this.ScanParamBaseControl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox range_comboBox;
        private System.Windows.Forms.ComboBox pulse_width_comboBox;
        private System.Windows.Forms.ComboBox wave_length_comboBox;
        private System.Windows.Forms.ComboBox aver_comboBox;
        private System.Windows.Forms.TextBox ior_textBox;
        private System.Windows.Forms.TextBox sens_textBox;
    }
}
