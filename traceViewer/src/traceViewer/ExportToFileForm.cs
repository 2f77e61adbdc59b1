/*
 * Lists the traces stored on the device reached through parent_.otdr_ and exports the ones the
 * user picks as .sor files. The constructor checks the connection, asks for the list, and binds
 * one RawListEntry per entry to a read-only grid with full-row selection. The save handler checks
 * the connection again and asks for a folder. For each selected row it reads that trace's
 * settings, raw samples and events from otdr_ and feeds them to a SOR.SORAPI, which writes a file
 * named from the save time. Any failure shows the message, calls parent_.Connect() and stops;
 * success shows a toast and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Linq;

namespace traceViewer
{
    public class ExportToFileForm : Form
    {
        /// <summary>
        /// Owner form; every device call goes through its otdr_ field, and Connect() is its
        /// recovery step after each failure.
        /// </summary>
        MainForm parent_;

        #region
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Column headers come from the bound type, so the grid shows RawListEntry's idx and
        /// SaveTime once the constructor sets DataSource.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportToFileForm));
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.button_save = new System.Windows.Forms.Button();
            this.progressBarX1 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewX1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewX1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 28);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(393, 510);
            this.dataGridViewX1.TabIndex = 0;
            // 
            // button_save
            // 
            this.button_save.Location = new System.Drawing.Point(318, -1);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(75, 23);
            this.button_save.TabIndex = 1;
            this.button_save.Text = "Save";
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // progressBarX1
            // 
            // 
            // 
            // 
            this.progressBarX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBarX1.Location = new System.Drawing.Point(0, -1);
            this.progressBarX1.Name = "progressBarX1";
            this.progressBarX1.Size = new System.Drawing.Size(198, 23);
            this.progressBarX1.TabIndex = 2;
            this.progressBarX1.Text = "progressBarX1";
            // 
            // ExportToFileForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(393, 537);
            this.Controls.Add(this.progressBarX1);
            this.Controls.Add(this.button_save);
            this.Controls.Add(this.dataGridViewX1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ExportToFileForm";
            this.Text = "Convert to SOR file";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion

        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private System.Windows.Forms.Button button_save;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBarX1;

        /// <summary>
        /// Turns the SaveTime column's epoch seconds into the file name the export will write, so
        /// the grid shows the names in advance.
        /// </summary>
        private class TimeConverter : TypeConverter
        {

            /// <summary>
            /// The 1970 base has an unspecified kind, which ToLocalTime treats as UTC. For example,
            /// 86400 becomes 1970-01-02 00:00:00 UTC, then shifts to the machine's time zone.
            /// </summary>
            public static DateTime UnixTimeStampToDateTime(double unixTimeStamp)
            {
                // Unix timestamp is seconds past epoch
                DateTime dtDateTime = new DateTime(1970, 1, 1, 0, 0, 0, 0);
                dtDateTime = dtDateTime.AddSeconds(unixTimeStamp).ToLocalTime();
                return dtDateTime;
            }

            /// <summary>
            /// The value is cast straight to int, so this works only for int-typed properties such
            /// as SaveTime; other target types fall through to the base converter.
            /// </summary>
            public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
            {
                if (destinationType == typeof(string))
                {
                    int epoch = (int)value;
                    // A zero timestamp shows as the placeholder name, but the save handler has no
                    // such case and would name that file from the 1970 date.
                    if (epoch == 0)
                        return "xxx.sor";


                    DateTime dt = UnixTimeStampToDateTime(epoch);

                    // The pattern matches the one used when saving, e.g. a local time of 2:05:09
                    // PM on 3 March 2021 shows as 20210303_140509.sor.
                    return string.Format("{0:yyyyMMdd_HHmmss}.sor", dt);
                }

                return base.ConvertTo(context, culture, value, destinationType);
            }
        }

        /// <summary>
        /// One grid row: idx is the 1-based position in the device list and is sent back to otdr_
        /// to fetch that trace.
        /// </summary>
        public class RawListEntry
        {
            private int _idx;
            private int _savetime;

            public RawListEntry()
            {
            }

            public RawListEntry(int idx, int savetime)
            {
                _idx = idx;
                _savetime = savetime;
            }

            public int idx
            {
                get
                {
                    return _idx;
                }
                set
                {
                    _idx = value;
                }
            }

            /// <summary>
            /// The converter shapes only how the grid shows the value; the stored int stays raw
            /// epoch seconds for export.
            /// </summary>
            [TypeConverter(typeof(TimeConverter))]
            [DisplayName("저장시간")]
            public int SaveTime
            {
                get
                {
                    return _savetime;
                }
                set
                {
                    _savetime = value;
                }
            }
        }

        /// <summary>
        /// The form must be created with a parent whose otdr_ is set and good(); otherwise it shows
        /// a message, tries to reconnect and records Abort as its result with an empty grid.
        /// </summary>
        public ExportToFileForm(MainForm parent)
        {
            parent_ = parent;
            InitializeComponent();

            if (parent_.otdr_ == null)
            {
                MessageBox.Show("Not Connected!!!");

                using (new WaitCursor())
                {
                    parent_.Connect();
                }

                this.DialogResult = DialogResult.Abort;
                return;
            }

            if (!parent_.otdr_.good())
            {
                MessageBox.Show("Not Connected!!!");

                using (new WaitCursor())
                {
                    parent_.Connect();
                }

                this.DialogResult = DialogResult.Abort;
                return;
            }

            try
            {
                using (new WaitCursor())
                {
                    // The request runs under a wait cursor; the reply is read by the separate
                    // GetListData call that follows.
                    parent_.otdr_.request_list_data();
                }

                var listReply = parent_.otdr_.GetListData();

                List<RawListEntry> savelist = new List<RawListEntry>();

                // Counting starts at 1, so the first list entry gets idx 1, the second idx 2, and
                // so on, in reply order.
                var nIdx = 0;
                foreach (LIST_ENTRY line in listReply)
                {
                    nIdx++;

                    RawListEntry entry = new RawListEntry(nIdx, line.time_);
                    savelist.Add(entry);
                }

                // AllowNew false stops the grid from offering a blank row for adding entries.
                var bindingSource1 = new BindingSource();
                bindingSource1.DataSource = savelist;
                bindingSource1.AllowNew = false;

                dataGridViewX1.DataSource = bindingSource1;
                dataGridViewX1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                using (new WaitCursor())
                {
                    parent_.Connect();
                }
                this.DialogResult = DialogResult.Abort;
            }
        }

        /// <summary>
        /// The connection is checked again because it may have dropped since the form opened; a
        /// failed check returns without asking for a folder.
        /// </summary>
        private void button_save_Click(object sender, EventArgs e)
        {
            
            if (parent_.otdr_ == null)
            {
                MessageBox.Show("Not Connected!!!");

                using (new WaitCursor())
                {
                    parent_.Connect();
                }

                return;
            }

            if (!parent_.otdr_.good())
            {
                MessageBox.Show("Not Connected!!!");

                using (new WaitCursor())
                {
                    parent_.Connect();
                }

                return;
            }

            FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            // Cancelling the folder dialog does nothing and leaves the form open.
            if (DialogResult.OK == folderDialog.ShowDialog())
            {
                string folder = folderDialog.SelectedPath;
                progressBarX1.Value = 0;

                using (new WaitCursor())
                {
                    // With no selected rows the loop never runs, so the division below is never
                    // reached, and the toast still shows.
                    int totRow = dataGridViewX1.SelectedRows.Count;
                    int prog = 0;

                    foreach (DataGridViewRow row in dataGridViewX1.SelectedRows)
                    {
                        RawListEntry item = (RawListEntry)row.DataBoundItem;
                        Console.WriteLine(item.idx);
                        Console.WriteLine(item.SaveTime);
                        Console.WriteLine(folder);

                        SOR.SORAPI sorapi = null;
                        try
                        {
                            // Range is read first because the fallback below picks the frequency
                            // from it.
                            var range = parent_.otdr_.GetRange(item.idx);

                            double freqHz = 0.0;

                            // If the device has no frequency query, the exception drops to the
                            // fixed range-to-frequency table below.
                            try{
                                var freqHz_int = parent_.otdr_.GetFreqHz(item.idx);
                                cs_uta_driver.write_log("======> GetHz : " + freqHz_int.ToString());
                                // The device value is divided by 1000 to get Hz, e.g. 25000000
                                // becomes 25000.
                                freqHz = freqHz_int / 1000.0;

                            } catch (Exception ex) //예외 일시 호환(옛날 바이너리)
                            {
                                switch (range)
                                {
                                    case 200://6.25kHz
                                        freqHz = 6250;
                                        break;
                                    case 100://12.5kHz
                                        freqHz = 12500;
                                        break;
                                    case 50://25kHz
                                        freqHz = 25000;
                                        break;
                                    case 25://50kHz
                                        freqHz = 50000;
                                        break;
                                    case 12://100kHz
                                        freqHz = 100000;
                                        break;

                                    // An unknown range aborts the whole export; files already
                                    // written for earlier rows stay.
                                    default:
                                        MessageBox.Show("Invalid data!!!");
                                        parent_.Connect();
                                        return;
                                }
                            }

                            var wavelength = parent_.otdr_.GetWaveLength(item.idx);
                            var pusewidth = parent_.otdr_.GetPulseWidth(item.idx);
                            var ave = parent_.otdr_.GetAverage(item.idx);
                            double ior = parent_.otdr_.GetIOR(item.idx);
                            cs_uta_driver.write_log("======> IOR : " + ior.ToString());

                            // Every setting below is stored on this one object and used when
                            // make_rawdata is called at save time.
                            sorapi = new SOR.SORAPI();
                            sorapi.IOR(ior);
                            sorapi.scan_range(range * 1000);


                            // Sample spacing from the speed of light over twice the sampling rate
                            // times the index. With freqHz 25000 and ior 1.5 it is 299792.458 /
                            // 75000 ≈ 3.997.
                            double distance = 299792.458 / (freqHz * ior * 2);
                            cs_uta_driver.write_log("======> COFF : " + distance.ToString());

                            sorapi.sample_distance(distance);

                            cs_uta_driver.write_log("======> sample_distance : " + (sorapi.sample_distance() / 1000.0).ToString());


                            sorapi.wave_length(wavelength);
                            sorapi.pulse_width(pusewidth);
                            sorapi.aver_time(ave);

                            //raw
                            parent_.otdr_.request_raw_data(item.idx);
                            var rawReply = parent_.otdr_.GetRawData();
                            // Max throws on an empty reply, which lands in the catch below and
                            // stops the export.
                            ushort rawMax = rawReply.Max<ushort>();
                            foreach (ushort raw in rawReply)
                            {
                                // Each sample is flipped against the trace maximum, e.g. with
                                // rawMax 4000 a sample of 1000 becomes 3000 and the maximum itself
                                // becomes 0.
                                int converted_raw = rawMax - raw;
                                sorapi.add_point((short)Math.Abs(converted_raw));
                            }

                            parent_.otdr_.request_event_data(item.idx);
                            var evnetReply = parent_.otdr_.GetEventData();

                            foreach (EVENT_ENTRY evnet in evnetReply)
                            {
                                SOR.EventType eve = new SOR.EventType();

                                // Start and end arrive as sample indexes and are scaled by the
                                // spacing; event_mt is taken from the reply's distance field
                                // unscaled.
                                eve.start_mt = evnet.ev_start * distance;
                                eve.end_mt = evnet.ev_end * distance;
                                eve.event_mt = System.Convert.ToDouble(evnet.distance);
                                // Loss is scaled by 0.001, e.g. 250 becomes 0.25.
                                eve.loss = evnet.loss * 0.001;

                                // 'S', 'R' and any unknown code all map to REF_EVENT; only 'E' and
                                // 'N' get their own types.
                                switch (evnet.cType)
                                {
                                    case 'S':
                                        eve.eve_type = SOR.SORAPI.REF_EVENT;
                                        break;
                                    case 'E':
                                        eve.eve_type = SOR.SORAPI.END_EVENT;
                                        break;
                                    case 'R':
                                        eve.eve_type = SOR.SORAPI.REF_EVENT;
                                        break;
                                    case 'N':
                                        eve.eve_type = SOR.SORAPI.NON_REF_EVENT;
                                        break;
                                    default:
                                        eve.eve_type = SOR.SORAPI.REF_EVENT;
                                        break;

                                }
                                sorapi.add_event(eve);
                            }

                            var total_distance = parent_.otdr_.GetTotalDistance(item.idx);
                            var total_loss = parent_.otdr_.GetTotalLoss(item.idx);

                            Console.WriteLine("dis:" + total_distance.ToString() + " loss:" + total_loss.ToString());

                            sorapi.end_to_end_end(total_distance);
                            sorapi.end_to_end_loss(total_loss);

                            Console.WriteLine("dis:" + sorapi.end_to_end_end().ToString() + " loss:" + sorapi.end_to_end_loss().ToString());


                            // The raw epoch seconds go into the file unchanged; only the file name
                            // uses local time.
                            sorapi.set_timestamp((uint)item.SaveTime);

                            DateTime curDatetime = TimeConverter.UnixTimeStampToDateTime(item.SaveTime);
                            // Uses the same pattern as TimeConverter, so the file name matches
                            // what the grid showed.
                            string filename = string.Format("{0:yyyyMMdd_HHmmss}.sor", curDatetime);

                            sorapi.save(System.IO.Path.Combine(folder, filename), sorapi.make_rawdata());
                            sorapi.Dispose();
                            sorapi = null;

                            prog++;
                            // Percent done after each file, truncated: with three rows it goes 33,
                            // 66, 100.
                            progressBarX1.Value = (int)((double)prog/ (double)totRow * 100);
                            Console.WriteLine(progressBarX1.Value.ToString());

                        }
                        catch (Exception ex)
                        {
                            // sorapi is disposed here only if it was created, since a failure can
                            // happen before construction.
                            Console.WriteLine("................33");
                            if (sorapi != null)
                                sorapi.Dispose();
                            MessageBox.Show(ex.Message);
                            parent_.Connect();
                            Console.WriteLine("................34");
                            return;
                        }
                    }
                }

                // Reached only when every selected row was saved; the form then closes itself.
                ToastNotification.Show(parent_, "Convert to SOR file Success.", null, 2000, eToastGlowColor.Blue, eToastPosition.TopLeft);

                Close();
            }
        }
    }
}
