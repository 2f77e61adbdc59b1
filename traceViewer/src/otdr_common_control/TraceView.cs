/*
 * Shows one OTDR trace by combining a chart, an event table and a progress indicator, and forwards
 * each SORAPI trace to all three on the UI thread. Callers push traces and a progress value
 * through SetData. The chart control reports traces it loads itself through SorFileLoadNotify.
 * Both paths store the last non-null trace in sor_ for GetSor. A static counter gives each
 * instance its id at construction.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;

using SourceGrid;
using System.Reflection;


namespace otdr_common_control
{
using SOR;
	public partial class TraceView : UserControl
    {
        /// <summary>
        /// Shared by all instances and incremented once per constructor, so it holds how many views
        /// have been created.
        /// </summary>
        static int cnt_ = 0;
        int id_;

        public int SetData(SORAPI sor, bool bClear = true, int remain = 0)
        {
            // Progress-only update: with no trace and a nonzero remain, only the progress
            // indicator is refreshed, and the chart, table and label keep their contents.
            if (remain != 0 && sor == null)
            {
                Invoke(new MethodInvoker(delegate()
                {
                    scanProgressControl.SetData(sor, bClear, remain);
                }));

                return 0;
            }

            // A null trace does not clear sor_, so GetSor still returns the previous trace after a
            // clearing call.
            if(sor != null)
            {
                sor_ = sor;
            }
            // Invoke blocks the calling thread until the UI thread has run the delegate, so the
            // child controls are only touched on the thread that owns them.
            Invoke(new MethodInvoker(delegate()
            {
                try
                {
                    otdrChartControl.SetData(sor, bClear, null);
                    otdrEventInfoControl.SetData(sor, bClear);
                    scanProgressControl.SetData(sor, bClear, remain);
                }
                catch (Exception ee)
                {
                    System.Windows.Forms.MessageBox.Show(ee.Message);
                }

                // The timestamp is written only when remain is exactly 100; for example, remain 40
                // leaves the previous label text in place.
                if (sor != null && remain == 100)
                {
                    scan_time_label.Text = sor.get_timestamp_string();
                }

                if (sor == null)
                {
                    scan_time_label.Text = "--";
                }
            }));


            return 0;
        }

        public OtdrChartControl GetChart()
        {
            return otdrChartControl;
        }

        public OtdrEventInfoControl GetEvent()
        {
            return otdrEventInfoControl;
        }


        protected void set_guide_line(double start, double end = 0)
        {
        }


        // マウスイベント
		void Selection_SelectionChanged(object sender, SourceGrid.RangeRegionChangedEventArgs e)
		{
            RangeRegion selectedRange = otdrEventInfoControl.GetGrid().Selection.GetSelectionRegion();
            int[] rows = selectedRange.GetRowsIndex();
            int n_row = rows.GetLength(0);
            if(n_row < 1)
            {
                return;
            }

            // Continues only when the added range spans exactly one column; a multi-column
            // selection is ignored.
            int[] cols = e.AddedRange.GetColumnsIndex();
            int n_col = cols.GetLength(0);
            if (n_col != 1)
            {
                return;
            }

            Console.WriteLine(".........................");
            try
            {
                // Columns 3 and 4 of the first selected row are parsed as the start and end
                // positions; any text that fails to parse ends up in the message box.
                int pos = rows[0];
                string location1 = otdrEventInfoControl.GetGrid().GetCell(pos, 3).ToString();
                string location2 = otdrEventInfoControl.GetGrid().GetCell(pos, 4).ToString();
                set_guide_line(Convert.ToDouble(location1), Convert.ToDouble(location2));
            } 
            catch (Exception ee)
            {
                System.Windows.Forms.MessageBox.Show(MethodBase.GetCurrentMethod().Name + " " + ee.Message);
            }

		}

        public void DisableSorEdit()
        {
            otdrChartControl.DisableSorEdit();
        }


        public Bitmap SaveImage()
        {
            // The control is drawn into tmp and then copied unscaled into bitmap. The caller owns
            // the returned bitmap.
            Bitmap bitmap = new Bitmap(Size.Width, Size.Height);

            using (Graphics g = Graphics.FromImage(bitmap))
            {
                using (Bitmap tmp = new Bitmap(Size.Width, Size.Height))
                {
                    DrawToBitmap(tmp, new Rectangle(0, 0, Size.Width, Size.Height));
                    g.DrawImageUnscaled(tmp, 0, 0);
                }
            }

            return bitmap;

        }


		public TraceView()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();

            id_ = cnt_;
            cnt_++;

            // The chart calls back here when it loads a trace, and calls SaveImage when it needs a
            // screen capture.
            otdrChartControl.SorFileLoadNotify = SorFileLoadNotify;
            otdrChartControl.ScreenCapture = SaveImage;
        }

        public void SorFileLoadNotify(SORAPI sor)
        {
            // A null trace is ignored here, whereas SetData resets the label to "--".
            if (sor == null)
            {
                return;
            }
            sor_ = sor;
            Invoke(new MethodInvoker(delegate ()
            {
                otdrEventInfoControl.SetData(sor, true);
                scanProgressControl.SetData(sor, true, 100);
                scan_time_label.Text = sor.get_timestamp_string();
            }));
        }

        public int GetSeq()
        {
            // Returns the shared creation count, not this instance's id; use GetId for that.
            return cnt_;
        }

        public int GetId()
        {
            return id_;
        }

        public SORAPI GetSor()
        {
            return sor_;
        }
        

        private SORAPI sor_;


	}
}
