/*
 * Each tool-strip button sends one command code to the otdrc service through SendCommand. Scan
 * selected line sends the cable-list request, and Clear takes its code from VIEW_CMD instead of
 * define_module.
 */
using System;
using System.Windows.Forms;

namespace traceViewer
{
    /// <summary>
    /// The otdrc component's window: its six panels, and a tool strip that plays the host's part by sending its
    /// commands to the otdrc component.
    /// </summary>
    public partial class RftsForm : Form
    {
        public RftsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// len is filled before the copy, because the message bytes are the native header itself,
        /// size() bytes read from the address get() returns; no payload follows.
        /// </summary>
        private static void SendCommand(int cmd)
        {
            var header = new otdrc.NmsmHeader();
            header.cmd = cmd;
            header.len = header.length();
            var data = new ByteBuffer();
            data.put_buffer(header.get(), header.size());
            ui_comp.Notify(data, Program.OtdrcService);
        }

        private void scanToolStripButton_Click(object sender, EventArgs e)
        {
            SendCommand(otdrc.define_module.CMD_REQ_SCAN);
        }

        private void scanSelectedToolStripButton_Click(object sender, EventArgs e)
        {
            SendCommand(otdrc.define_module.CMD_REQ_CABLE_LIST);
        }

        private void openToolStripButton_Click(object sender, EventArgs e)
        {
            SendCommand(otdrc.define_module.CMD_REQ_FILE_OPEN);
        }

        private void saveToolStripButton_Click(object sender, EventArgs e)
        {
            SendCommand(otdrc.define_module.CMD_REQ_FILE_SAVE);
        }

        private void clearToolStripButton_Click(object sender, EventArgs e)
        {
            SendCommand((int)otdrc.VIEW_CMD.CMD_REQ_CONTROL_DATA_CLEAR);
        }
    }
}
