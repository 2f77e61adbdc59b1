/*
 * Hosts one progress bar that fills the control and shows a scan's remaining amount on a 0 to 100
 * scale. SetData sets the bar's value from a signed number and uses the sign only to choose the
 * bar's color.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace otdr_common_control
{
using SOR;
    public class ScanProgressControl : System.Windows.Forms.UserControl
    {
        private ProgressBarEx scan_progressBar;
        public ScanProgressControl() : base()
        {
            InitializeComponent();
            // The maximum is set before the value so the value is placed within the 100 range.
            this.scan_progressBar.Maximum = 100;
            this.scan_progressBar.Value = 0;
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | System.Windows.Forms.ControlStyles.UserPaint, true);
        }

        /// <summary>
        /// A negative remain shows its magnitude in black, and zero or a positive one shows in
        /// green. For example, -30 gives 30 in black. The method always returns 0.
        /// </summary>
        public int SetData(SORAPI sor, bool bClear = true,int remain = 0)
        {
            Console.WriteLine("...... remain.. {0}", remain);
            if (remain < 0)
            {
                this.scan_progressBar.ForeColor = Color.Black;
                this.scan_progressBar.Value = -remain;
            }
            else
            {
                this.scan_progressBar.ForeColor = Color.Green;
                this.scan_progressBar.Value = remain;
            }

            return 0;
        }

        #region 技术说明: 组件的生成器、析构器、声明等
        private System.ComponentModel.IContainer components;
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.scan_progressBar = new ProgressBarEx();
            this.SuspendLayout();
            // 
            // scan_progressBar
            // 
            this.scan_progressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scan_progressBar.Location = new System.Drawing.Point(0, 0);
            this.scan_progressBar.Name = "scan_progressBar";
            this.scan_progressBar.Size = new System.Drawing.Size(82, 22);
            this.scan_progressBar.Step = 100;
            this.scan_progressBar.TabIndex = 1;
            // 
            // ScanProgressControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.scan_progressBar);
            this.Name = "ScanProgressControl";
            this.Size = new System.Drawing.Size(82, 22);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
