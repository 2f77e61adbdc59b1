/*
 * Collects the scan settings for a trace measurement and sends them out as a scan-start request.
 * Load registers the control on the shared OTDRC instance and fills the choice lists. Changing the
 * range rebuilds the pulse-width list, so the two selections stay paired. Scan reads every field
 * on the UI thread and builds a RftsViewScanStart packet that reuses the rfts_id of the header
 * passed in. It then resets the progress, graph and event views registered on OTDRC before the
 * serialized packet goes to otdrc_comp.Notify. Scan depends on Load having already given each list
 * a selection.
 */
using System;
using System.Windows.Forms;
using otdrc;

namespace otdr_control
{
    public partial class ScanParamBaseControl : UserControl
    {
        public ScanParamBaseControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Invoke blocks until the delegate finishes on the control's thread, so the packet has
        /// been handed to Notify when this returns. The result is always 0. A FormatException from
        /// a non-numeric IOR or sensitivity text comes back out of Invoke to the caller, and no
        /// packet is sent.
        /// </summary>
        public int Scan(ByteBuffer data)
        {
            this.Invoke(new MethodInvoker(delegate
            {
                int range = Convert.ToInt32(range_comboBox.SelectedItem.ToString());
                int pulse_width = Convert.ToInt32(pulse_width_comboBox.SelectedItem.ToString());
                int wave_length = Convert.ToInt32(wave_length_comboBox.SelectedItem.ToString());
                int averageSecond = Convert.ToInt32(aver_comboBox.SelectedItem.ToString());
                double ior = Convert.ToDouble(ior_textBox.Text);
                double sens = Convert.ToDouble(sens_textBox.Text);

                RftsViewScanStart pkt = new RftsViewScanStart();

                // Only rfts_id is taken from the incoming header. The new packet gets its own cmd
                // and len.
                NmsmHeader head = otdrc.otdrc_struct_module.attach_NmsmHeader(data);

                pkt.header.rfts_id = head.rfts_id;
                pkt.header.cmd = (int)VIEW_CMD.CMD_REQ_SCAN_START;
                // The length comes from the packet object itself, so the header matches whatever
                // size RftsViewScanStart reports.
                pkt.header.len = pkt.length();

                pkt.otdr.scan_range = range;
                pkt.otdr.pulse_width = pulse_width;
                pkt.otdr.wave_length = wave_length;
                pkt.otdr.avg_seconds = averageSecond;
                pkt.otdr.IOR = ior;
                pkt.otdr.sensitivity = sens;

                // Each view is optional and a null one is skipped. The progress view is sized from
                // the averaging time, for example 6 seconds with the first aver_comboBox entry.
                if (OTDRC.Instance.scan_progress_ctl_ != null)
                {
                    OTDRC.Instance.scan_progress_ctl_.Init(averageSecond);
                }

                if (OTDRC.Instance.graph_ctl_ != null)
                {
                    OTDRC.Instance.graph_ctl_.InitGraphData();
                }

                if (OTDRC.Instance.graph_sor_info_ctl_ != null)
                {
                    OTDRC.Instance.graph_sor_info_ctl_.InitGraphData();
                }

                if (OTDRC.Instance.event_info_ctl_ != null)
                {
                    OTDRC.Instance.event_info_ctl_.InitEventGrid();
                }

                // Copies pkt.size() bytes of the packet into a fresh buffer, so the packet is not
                // passed to Notify directly.
                ByteBuffer buffer = new ByteBuffer();

                buffer.put_buffer(pkt.get(), pkt.size());

                otdrc_comp.Notify(buffer, "");
            }));
            return 0;
        }

        /// <summary>
        /// Setting range_comboBox.SelectedIndex to 0 raises SelectedIndexChanged, which fills the
        /// pulse-width list with 10, 30 and 100 and selects 10. Without that step the pulse-width
        /// list would have no selection, and Scan would fail on its SelectedItem.
        /// </summary>
        private void ScanParamBaseControl_Load(object sender, EventArgs e)
        {
            OTDRC.Instance.scan_param_base_ctl_ = this;

            range_comboBox.Items.Add("6");
            range_comboBox.Items.Add("14");
            range_comboBox.Items.Add("30");
            range_comboBox.Items.Add("60");
            range_comboBox.Items.Add("120");
            range_comboBox.Items.Add("240");
            range_comboBox.SelectedIndex = 0;

            wave_length_comboBox.Items.Add("1310");
            wave_length_comboBox.Items.Add("1550");
            wave_length_comboBox.Items.Add("1625");
            wave_length_comboBox.SelectedIndex = 0;

            aver_comboBox.Items.Add("6");
            aver_comboBox.Items.Add("12");
            aver_comboBox.Items.Add("15");
            aver_comboBox.Items.Add("30");
            aver_comboBox.Items.Add("60");
            aver_comboBox.Items.Add("120");
            aver_comboBox.Items.Add("300");
            aver_comboBox.Items.Add("600");
            aver_comboBox.SelectedIndex = 0;

            ior_textBox.Text = "1.47";
            sens_textBox.Text = "0.8";
        }

        /// <summary>
        /// Maps each range in km to the pulse widths offered for it and selects the first one. For
        /// example, 60 gives 100, 300, 1000 and 3000 with 100 selected. A range value with no case
        /// leaves the current list unchanged.
        /// </summary>
        private void range_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox boxControl = (ComboBox)sender;

            string selectedItem = boxControl.SelectedItem.ToString();

            int rangeItem = Convert.ToInt32(selectedItem);

            switch(rangeItem)
            {
                // Ranges 6 and 14 offer the same three pulse widths.
                case 6:
                    pulse_width_comboBox.Items.Clear();
                    pulse_width_comboBox.Items.Add("10");
                    pulse_width_comboBox.Items.Add("30");
                    pulse_width_comboBox.Items.Add("100");
                    pulse_width_comboBox.SelectedIndex = 0;
                    break;
                case 14:
                    pulse_width_comboBox.Items.Clear();
                    pulse_width_comboBox.Items.Add("10");
                    pulse_width_comboBox.Items.Add("30");
                    pulse_width_comboBox.Items.Add("100");
                    pulse_width_comboBox.SelectedIndex = 0;
                    break;
                case 30:
                    pulse_width_comboBox.Items.Clear();
                    pulse_width_comboBox.Items.Add("30");
                    pulse_width_comboBox.Items.Add("100");
                    pulse_width_comboBox.Items.Add("300");
                    pulse_width_comboBox.Items.Add("1000");
                    pulse_width_comboBox.SelectedIndex = 0;
                    break;
                case 60:
                    pulse_width_comboBox.Items.Clear();
                    pulse_width_comboBox.Items.Add("100");
                    pulse_width_comboBox.Items.Add("300");
                    pulse_width_comboBox.Items.Add("1000");
                    pulse_width_comboBox.Items.Add("3000");
                    pulse_width_comboBox.SelectedIndex = 0;
                    break;
                case 120:
                    pulse_width_comboBox.Items.Clear();
                    pulse_width_comboBox.Items.Add("1000");
                    pulse_width_comboBox.Items.Add("3000");
                    pulse_width_comboBox.Items.Add("10000");
                    pulse_width_comboBox.Items.Add("20000");
                    pulse_width_comboBox.SelectedIndex = 0;
                    break;
                case 240:
                    pulse_width_comboBox.Items.Clear();
                    pulse_width_comboBox.Items.Add("3000");
                    pulse_width_comboBox.Items.Add("10000");
                    pulse_width_comboBox.Items.Add("20000");
                    pulse_width_comboBox.SelectedIndex = 0;
                    break;
            }

        }
    }
}
