/*
 * Main MDI window: on load it opens one maximized trace view, and its menu opens more trace views,
 * a single reused RFTS window, a device connection and an export dialog. Connect releases any open
 * device and builds a new one on the serial port named in the settings. The device is kept in the
 * public field otdr_, and the export form is given this form when it is created.
 */
using System;
using System.Windows.Forms;
using otdr_common_control;
using traceViewer.Properties;

namespace traceViewer
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Null before the first Connect and after any failed one, because Connect releases the old
        /// device before trying the new port.
        /// </summary>
        public UsbUta100Api otdr_;
        /// <summary>
        /// The driver talks through this port, so it lives as long as otdr_.
        /// </summary>
        private serial_if port_;
        /// <summary>
        /// At most one RFTS window exists; it is rebuilt only after the user closes it.
        /// </summary>
        private RftsForm rfts_form_;

        public MainForm()
        {
            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            ShowTraceView();
        }

        private TraceViewForm ShowTraceView()
        {
            var form = new TraceViewForm();
            form.MdiParent = this;
            form.WindowState = FormWindowState.Maximized;
            form.Show();
            return form;
        }

        private void newTraceViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowTraceView();
        }

        private void rftsWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A closed MDI child is disposed, so a new form is needed; Activate brings an existing
            // one to the front.
            if (rfts_form_ == null || rfts_form_.IsDisposed)
            {
                rfts_form_ = new RftsForm();
                rfts_form_.MdiParent = this;
            }
            rfts_form_.Show();
            rfts_form_.Activate();
        }

        /// <summary>
        /// Opens the UTA100 on the port of the settings; otdr_ stays null when the device does not answer.
        /// </summary>
        public void Connect()
        {
            if (otdr_ != null)
            {
                otdr_.Close();
                otdr_.Dispose();
                otdr_ = null;
            }
            port_ = new serial_if(Settings.Default.uta_port);
            var otdr = new UsbUta100Api(cs_uta_driver.get_logger(), cs_uta_driver.get_interface(port_));
            // A nonzero result means the device did not answer: the new object is disposed and
            // otdr_ stays null.
            if (otdr.Initilization() != 0)
            {
                cs_uta_driver.write_log("UTA100 not connected on port " + Settings.Default.uta_port);
                otdr.Dispose();
                return;
            }
            otdr_ = otdr;
        }

        private void connectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The using block disposes the WaitCursor even when Connect throws.
            using (new WaitCursor())
            {
                Connect();
            }
        }

        private void exportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var form = new ExportToFileForm(this);
            // Only the constructor can have set DialogResult here, so a form that chose Abort
            // while being built is never shown.
            if (form.DialogResult != DialogResult.Abort)
            {
                form.ShowDialog(this);
            }
        }
    }
}
