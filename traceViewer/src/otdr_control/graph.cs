/*
 * Plots a SORAPI trace and keeps its serialized bytes in data_. On load the control registers
 * itself with OTDRC.Instance. Both update methods run on the UI thread through Invoke, where data_
 * is replaced and the plot is cleared or redrawn.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NPlot;

namespace otdr_control
{
    /// <summary>
    /// The trace plot: the shown trace in km and dB, and its .sor bytes in data_.
    /// </summary>
    public partial class graph : UserControl
    {
        public ByteBuffer data_ = new ByteBuffer();

        public graph()
        {
            InitializeComponent();
        }

        private void graph_Load(object sender, EventArgs e)
        {
            OTDRC.Instance.graph_ctl_ = this;
        }

        public void InitGraphData()
        {
            // Invoke blocks the caller until the UI thread has run the delegate, so a
            // worker-thread caller sees the cleared buffer and plot on return.
            this.Invoke(new MethodInvoker(delegate()
            {
                data_ = new ByteBuffer();
                plotSurface2D1.Clear();
                plotSurface2D1.Refresh();
            }));
        }

        public void ScanResultProc(SORAPI sor)
        {
            this.Invoke(new MethodInvoker(delegate()
            {
                // make_buffer runs first. Its buffer pointer and byte length are then handed to
                // put_buffer in a fresh ByteBuffer.
                sor.make_buffer();
                data_ = new ByteBuffer();
                data_.put_buffer(SWIGTYPE_p_void.getCPtr(sor.get_buffer()).Handle, (uint)sor.length());

                int n = sor.sample_cnt();
                double[] km = new double[n];
                double[] db = new double[n];
                for (int i = 0; i < n; i++)
                {
                    // x is in km: sample index times spacing in metres, over 1000, so with 2 m
                    // spacing sample 500 sits at 1 km. y is the point over 1000, negated so that
                    // larger values plot lower.
                    km[i] = i * sor.sample_distance() / 1000.0;
                    db[i] = -sor.get_point(i) / 1000.0;
                }
                LinePlot trace = new LinePlot();
                trace.AbscissaData = km;
                trace.OrdinateData = db;
                trace.Color = Color.DarkGreen;

                plotSurface2D1.Clear();
                plotSurface2D1.Add(trace);
                plotSurface2D1.Refresh();
            }));
        }
    }
}
