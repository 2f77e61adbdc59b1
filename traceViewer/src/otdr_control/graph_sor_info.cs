/*
 * Shows one trace's parameters as a two-column Parameter/Value grid. When the control loads, it
 * registers itself with OTDRC.Instance. ScanResultProc reads each value from a SORAPI object,
 * resets the grid to its header row through InitGraphData, and then writes one row per parameter.
 * Every grid change runs inside Invoke, so it executes on the thread that owns the control.
 */
using System;
using System.Windows.Forms;
using SourceGrid.Cells;

namespace otdr_control
{
    /// <summary>
    /// The shown trace's parameters, one per row.
    /// </summary>
    public partial class graph_sor_info : UserControl
    {
        public graph_sor_info()
        {
            InitializeComponent();
        }

        private void graph_sor_info_Load(object sender, EventArgs e)
        {
            OTDRC.Instance.graph_sor_info_ctl_ = this;
        }

        public void InitGraphData()
        {
            this.Invoke(new MethodInvoker(delegate()
            {
                // Shrinks the grid to the header row alone, which drops any rows left from an
                // earlier trace.
                info_grid.Redim(1, 2);
                info_grid[0, 0] = new SourceGrid.Cells.ColumnHeader("Parameter");
                info_grid[0, 1] = new SourceGrid.Cells.ColumnHeader("Value");
                info_grid.FixedRows = 1;
                info_grid.Refresh();
            }));
        }

        public void ScanResultProc(SORAPI sor)
        {
            // Values are read and formatted before Invoke, on the caller's thread. Range is
            // samples times sample distance divided by 1000, so 20000 × 2.5 / 1000 gives 50.000.
            string[,] rows = {
                { "Wavelength (nm)", sor.wave_length().ToString() },
                { "Pulse width (ns)", sor.pulse_width().ToString() },
                { "Range (km)", (sor.sample_cnt() * sor.sample_distance() / 1000.0).ToString("F3") },
                { "Sample distance (m)", sor.sample_distance().ToString("F3") },
                { "Samples", sor.sample_cnt().ToString() },
                { "Averages", sor.aver_cnt().ToString() },
                { "Index", sor.IOR().ToString("F4") },
                { "Events", sor.evnet_cnt().ToString() },
                { "Total loss (dB)", sor.get_end_to_end_loss().ToString("F3") },
                { "ORL (dB)", sor.get_optical_return_loss().ToString("F3") },
            };
            InitGraphData();
            this.Invoke(new MethodInvoker(delegate()
            {
                // The grid needs one row more than the table because row 0 holds the headers, so
                // 10 parameters give 11 rows.
                info_grid.Redim(rows.GetLength(0) + 1, 2);
                for (int i = 0; i < rows.GetLength(0); i++)
                {
                    info_grid[i + 1, 0] = new Cell(rows[i, 0], typeof(string));
                    info_grid[i + 1, 1] = new Cell(rows[i, 1], typeof(string));
                }
                info_grid.AutoSizeCells();
                info_grid.Refresh();
            }));
        }
    }
}
