/*
 * Checks the event editor opened from the trace view. The constructor shows a TraceViewForm
 * holding TraceViewTests' trace plus a clipped event at 6500 m. Edit opens the editor, sets the
 * first event's loss to 0.45 and the second's type to Non-reflective, then presses OK or Cancel.
 * The tests compare the trace's events and the event table before and after, and again after
 * saving and reloading the file.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using otdr_common_control;
using Xunit;

public class SorEditTests : IDisposable
{
    readonly TraceViewForm form = new TraceViewForm();

    public SorEditTests()
    {
        form.Size = new System.Drawing.Size(1000, 700);
        form.Show();
        SOR.SORAPI sor = TraceViewTests.Trace();
        sor.add_event(new SOR.EventType { event_mt = 6500, end_mt = 6510, loss = 1.5, eve_type = SOR.SORAPI.CLIPPED_EVENT });
        TraceViewForm.SetData(sor, true, 100);
    }

    public void Dispose() => form.Close();

    // Clicks Edit Sor; once the editor is up, sets the loss of the first event and the type of the second as a user would
    // (the type through the combo box the cell opens, which must open on the event's type), then clicks the button.
    void Edit(string button)
    {
        Exception error = null;
        // Clicking Edit Sor does not return while the editor is open, so the edits are made from a
        // timer tick that polls every 100 ms until the editor form exists.
        var timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            SorEditFrm editor = Application.OpenForms.OfType<SorEditFrm>().SingleOrDefault();
            if (editor == null) return;
            // Stopped first, so the edits run only once.
            timer.Stop();
            try
            {
                var grid = TraceViewTests.Find<DataGridView>(editor, "grid_event");
                grid.CurrentCell = grid.Rows[0].Cells.Cast<DataGridViewCell>().Single(c => c.OwningColumn.HeaderText == "Loss (dB)");
                grid.BeginEdit(true);
                grid.EditingControl.Text = "0.45";
                grid.EndEdit();
                grid.CurrentCell = grid.Rows[1].Cells["column_event"];
                grid.BeginEdit(true);
                var type = (ComboBox)grid.EditingControl;
                Assert.Equal("Reflective", type.Text);
                type.SelectedItem = "Non-reflective";
                grid.EndEdit();
            }
            catch (Exception ex)
            {
                // An assertion thrown inside the tick would be lost in the message loop. It is
                // kept and rethrown after the click returns, and the button below still closes the
                // editor.
                error = ex;
            }
            TraceViewTests.Find<Button>(editor, button).PerformClick();
        };
        timer.Start();
        TraceViewTests.Find<Button>(form, "button_sor_edit").PerformClick();
        timer.Dispose();
        if (error != null) throw error;
    }

    // Type, distance and end (m, to the given decimals) and loss of each event.
    static object[] Events(SOR.SORAPI sor, int digits = 6) => Enumerable.Range(0, sor.event_cnt()).Select(sor.get_event)
        .Select(e => (object)(e.eve_type, Math.Round(e.event_mt, digits), Math.Round(e.end_mt, digits), e.loss)).ToArray();

    /// <summary>
    /// Reads rows 1 to 4 of the event grid, below the header row. DisplayText gives the formatted
    /// text, such as 0.450.
    /// </summary>
    string[] Table(int col) => Enumerable.Range(1, 4).Select(r => form.GetEvent().GetGrid()[r, col].DisplayText).ToArray();

    [Fact]
    public void EditedEventsKeepTheirTypesAndMetresThroughSaving()
    {
        Edit("button_ok");

        var edited = new object[] {
            (SOR.SORAPI.NON_REF_EVENT, 2000.0, 2010.0, 0.45), (SOR.SORAPI.NON_REF_EVENT, 5000.0, 5010.0, 0.5),
            (SOR.SORAPI.END_EVENT, 8000.0, 8000.0, 0.0), (SOR.SORAPI.CLIPPED_EVENT, 6500.0, 6510.0, 1.5) };
        Assert.Equal(edited, Events(TraceViewForm.GetData()));
        Assert.Equal(new[] { "Non-reflective", "Non-reflective", "End", "Clipped" }, Table(2));
        Assert.Equal(new[] { "0.450", "0.500", "0.000", "1.500" }, Table(5));

        string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sor");
        Assert.Empty(TraceViewTests.Answer(file, TraceViewTests.Find<Button>(form, "button_save").PerformClick));
        var saved = new SOR.SORAPI();
        saved.load_rawdata(saved.load(file));
        File.Delete(file);
        // After the file round trip, distances are compared to one decimal instead of six.
        Assert.Equal(edited, Events(saved, 1));
    }

    [Fact]
    public void CancelLeavesTheTraceUnchanged()
    {
        object[] events = Events(TraceViewForm.GetData());
        string[] types = Table(2);

        Edit("button_cancel");

        Assert.Equal(events, Events(TraceViewForm.GetData()));
        Assert.Equal(types, Table(2));
    }
}
