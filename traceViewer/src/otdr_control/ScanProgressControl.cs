/*
 * Drives a progress bar that fills as a countdown runs down. Init sets the maximum and empties the
 * bar, and remain_time sets the fill from the remaining amount; both run through Invoke on the UI
 * thread. The first Load registers the control on the OTDRC singleton.
 */
using System;
using System.Windows.Forms;

namespace otdr_control
{
    public partial class ScanProgressControl : UserControl
    {
        private Boolean isFirst;

        public ScanProgressControl()
        {
            InitializeComponent();
            isFirst = true;
        }

        public void Init(int max)
        {
            this.Invoke(new MethodInvoker(delegate()
            {
                scan_progressBar.Maximum = max;
                scan_progressBar.Value = 0;
                   
            }));
        }

        public void remain_time(int val)
        {
            this.Invoke(new MethodInvoker(delegate()
            {
                // Shows how much has elapsed: with Maximum 60 and val 15 the bar is set to 45.
                scan_progressBar.Value = scan_progressBar.Maximum - val;

            }));
        }

        private void ScanProgressControl_Load(object sender, EventArgs e)
        {
            if (isFirst == true)
            {
                OTDRC.Instance.scan_progress_ctl_ = this;
                isFirst = false;
            }
        }
    }
}
