/*
 * Hosts one TraceView in a dockable document window and keeps a static map from view id to view,
 * so that a shared pair of static delegates, SetData and GetData, acts on whichever view is
 * current. Each constructor registers its view in the map and repoints the delegates at its own
 * instance methods; those methods read only static state, so it does not matter which instance
 * they are bound to. Focus events on the form and on every control inside it update the current
 * id. Closing a form removes its view and, if that view was current, picks another. The File menu
 * loads a .sor file into the current view and saves this form's own view.
 */
using OtdrControlInterface;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;


namespace otdr_common_control
{
    public partial class TraceViewForm : DockContent
    {
        /// <summary>
        /// Each new form rebinds these delegates; callers outside the form reach the current view
        /// through them.
        /// </summary>
        public static SetDataHandler SetData;
        public static GetDataHandler GetData;

        /// <summary>
        /// Holds every open form's view, keyed by its id; the constructor adds entries and
        /// FormClosing removes them.
        /// </summary>
        private static Dictionary<int, TraceView> trace_view_map_ = new Dictionary<int, TraceView>();
        /// <summary>
        /// Id of the view that SetData writes to and GetData reads from. GotFocus of the form or of
        /// a control in it updates it; closing that view moves it to one still open.
        /// </summary>
        private static int current_view_idx_ = 0;

        TraceView traceView;

        public TraceViewForm()
        {
            InitializeComponent();
          
            this.GotFocus += new System.EventHandler(TraceViewForm_GotFocus);

            // This must run before the GetId calls below, because it is what creates traceView.
            InitializeControl();

            this.DockAreas = DockAreas.Document | DockAreas.Float;
            this.Text = "OTDR Trace " + traceView.GetId().ToString();

            TraceViewForm.SetData = SetDataFunc;
            TraceViewForm.GetData = GetDataFunc;
            TraceViewForm.trace_view_map_[traceView.GetId()] = traceView;

            this.DockStateChanged += new System.EventHandler(this.TraceViewForm_DockStateChanged);

            // Count is checked after insertion, so the first view registered gets no tab close
            // button and a plain title, and becomes current. The same happens again if a form
            // opens after all the others have closed.
            if (TraceViewForm.trace_view_map_.Count == 1)
            {
                this.CloseButtonVisible = false;
                this.Text = "OTDR Trace";
                TraceViewForm.current_view_idx_ = traceView.GetId();
            }

        }

        private void TraceViewForm_DockStateChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Forwards sor, bClear and remain to the SetData of the view under the current id. A
        /// missing id, a null entry or an exception only shows a message box, and the method
        /// returns 0 in every case.
        /// </summary>
        public int SetDataFunc(SOR.SORAPI sor, bool bClear = true, int remain = 0)
        {
            try
            {
                if (trace_view_map_.ContainsKey(TraceViewForm.current_view_idx_))
                {
                    TraceView view = trace_view_map_[TraceViewForm.current_view_idx_];
                    if (view == null)
                    {
                        MessageBox.Show("view is null: " + TraceViewForm.current_view_idx_.ToString());
                        return 0;
                    }
                    try
                    {

                        TraceView view_item = trace_view_map_[TraceViewForm.current_view_idx_];
                        view_item.SetData(sor, bClear, remain);

                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(System.Reflection.MethodBase.GetCurrentMethod().Name + " 333 : " + TraceViewForm.current_view_idx_.ToString() + err.Message);
                    }

                }
                else
                {
                    MessageBox.Show("왜 없을까: " + TraceViewForm.current_view_idx_.ToString());
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(System.Reflection.MethodBase.GetCurrentMethod().Name + " 111 : " + TraceViewForm.current_view_idx_.ToString() + err.Message);
            }

            return 0;
        }

        /// <summary>
        /// Throws if the current id is not in the map, for example after the last view has closed,
        /// because closing leaves the id unchanged when the map becomes empty.
        /// </summary>
        public SOR.SORAPI GetDataFunc()
        {
            return TraceViewForm.trace_view_map_[TraceViewForm.current_view_idx_].GetSor();
        }

        private void TraceViewForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                TraceViewForm.trace_view_map_.Remove(traceView.GetId());
                // A replacement is chosen only when the closing view was current; it is the first
                // key the dictionary enumerates.
                if (TraceViewForm.current_view_idx_ == traceView.GetId() && TraceViewForm.trace_view_map_.Count > 0)
                    TraceViewForm.current_view_idx_ = TraceViewForm.trace_view_map_.Keys.First();
            }
            catch (Exception err)
            {
                MessageBox.Show(System.Reflection.MethodBase.GetCurrentMethod().Name + " " + err.Message);
            }
        }

        public TraceView GetTraceControl()
        {
            return this.traceView;
        }

        private void InitializeControl()
        {
            this.traceView = new TraceView();

            this.SuspendLayout();

            // 
            // trace_view_ctl_
            // 
            this.traceView.Location = new System.Drawing.Point(0, 0);
            this.traceView.Name = "trace_view_ctl_";
            this.traceView.TabIndex = 0;

            this.traceView.Dock = DockStyle.Fill;
            this.Controls.Add(this.traceView);
            // The view fills the form, so focus lands on its controls, never on the form itself.
            AddGotFocus(this.traceView);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// This walks the control tree as it exists at this call, so controls added to the view
        /// later are not hooked.
        /// </summary>
        private void AddGotFocus(Control control)
        {
            control.GotFocus += new System.EventHandler(TraceViewForm_GotFocus);
            foreach (Control child in control.Controls)
            {
                AddGotFocus(child);
            }
        }

        public int GetSeq()
        {
            return this.traceView.GetSeq();
        }

        private void TraceViewForm_GotFocus(object sender, EventArgs e)
        {
            System.Console.WriteLine("TraceViewForm_GotFocus, {0}", this.traceView.GetId());
            TraceViewForm.current_view_idx_ = this.traceView.GetId();
        }

        private void TraceViewForm_MouseDown(object sender, MouseEventArgs e)
        {
            // A click on an inactive form activates it, which lets the focus handlers make its
            // view current.
            if(this.IsActivated == false)
            {
                this.Activate();
            }
        }

        private void loadSorToolStripMenuItem_Click(object sender, EventArgs e)
        {

            OpenFileDialog fileDlg = new OpenFileDialog();
            fileDlg.Filter = "sor files (*.sor)|*.sor";
            fileDlg.Title = "sor file open";
            if (fileDlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    SOR.SORAPI sor = new SOR.SORAPI();

                    // The raw data returned by load is parsed by load_rawdata. It then goes
                    // through the static delegate, so it reaches the current view, which is not
                    // necessarily this form's, without clearing it (bClear false) and with remain
                    // 100.
                    sor.load_rawdata(sor.load(fileDlg.FileName));
                    TraceViewForm.SetData(sor, false, 100);
                }
                catch (Exception err)
                {
                    MessageBox.Show(System.Reflection.MethodBase.GetCurrentMethod().Name + " " + err.Message);
                }
            }
            // Exceptions are caught above, so the dialog is disposed whether or not the user chose
            // a file.
            fileDlg.Dispose();
        }

        private void saveSorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog fileDlg = new SaveFileDialog();
            fileDlg.Filter = "sor files (*.sor)|*.sor";
            fileDlg.Title = "sor file save";
            if (fileDlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Unlike loading, saving writes the SOR of this form's own view, serialized by
                    // make_rawdata.
                    traceView.GetSor().save(fileDlg.FileName, traceView.GetSor().make_rawdata());
                }
                catch (Exception err)
                {
                    MessageBox.Show(System.Reflection.MethodBase.GetCurrentMethod().Name + " " + err.Message);
                }
            }
            fileDlg.Dispose();
        }

        /// <summary>
        /// This and the getters below pass straight through to this form's own view, not the
        /// current one.
        /// </summary>
        public void DisableSorEdit()
        {
            traceView.DisableSorEdit();
        }

        public OtdrChartControl GetChart()
        {
            return traceView.GetChart();
        }

        public OtdrEventInfoControl GetEvent()
        {
            return traceView.GetEvent();
        }
    }
}
