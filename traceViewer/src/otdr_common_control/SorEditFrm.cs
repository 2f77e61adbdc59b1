using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace otdr_common_control
{
    /// <summary>
    /// Edits the events of the current trace: OK writes the rows back and shows the trace again; Cancel changes nothing.
    /// </summary>
    public partial class SorEditFrm : Form
    {
        private SOR.SORAPI sor_;
        private BindingList<SORGridData> rows_ = new BindingList<SORGridData>();

        public SorEditFrm()
        {
            InitializeComponent();
        }

        private void SorEditFrm_Load(object sender, EventArgs e)
        {
            sor_ = TraceViewForm.GetData();
            if (sor_ != null)
            {
                for (int i = 1; i <= sor_.event_cnt(); i++)
                {
                    rows_.Add(SORGridData.GetSORData(i, sor_));
                }
            }

            // Plain items: Mono's combo editor opens on the cell's value only when the column has no DataSource.
            foreach (EventNameType type in Enum.GetValues(typeof(EventNameType)))
            {
                column_event.Items.Add(type.ToDescription());
            }

            grid_event.DataSource = rows_;
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            grid_event.EndEdit();
            if (sor_ != null)
            {
                while (sor_.del_event())
                {
                }
                foreach (SORGridData row in rows_)
                {
                    sor_.add_event(row.GetEventType());
                }
                TraceViewForm.SetData(sor_, true, 100);
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
