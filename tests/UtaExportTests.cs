/*
 * Exports a stored trace through ExportToFileForm and checks the .sor file it writes against the
 * driver's own data. A temp folder holds uta.txt, whose one line describes a trace, and the
 * uta_port setting points at it before MainForm is built and connected. A UI timer answers the
 * modal windows that the export button opens. The written file is then loaded through SORAPI and
 * compared for sample spacing, points, events and span.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using traceViewer;
using Xunit;

public class UtaExportTests
{
    [Fact]
    public void StoredTraceExportsToSorFileInChosenFolder()
    {
        string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        string port = Path.Combine(folder, "uta.txt");
        File.WriteAllText(port, "model=T\ntime=1700000000 range=25 freq=50000000 wavelength=1550 pulse=100 average=30 ior=1.5 distance=1000 loss=0.62"
            + " samples=600 level=30000 slope=0.4 noise=2000 events=S:0:3:0:0,N:250:253:500:120,E:500:505:1000:0\n");
        // Settings is reached by reflection through its full type name, and uta_port is set before
        // MainForm is constructed.
        var settings = (ApplicationSettingsBase)typeof(MainForm).Assembly.GetType("traceViewer.Properties.Settings").GetProperty("Default").GetValue(null);
        settings["uta_port"] = port;
        var main = new MainForm();
        main.Connect();
        var form = new ExportToFileForm(main);
        form.Show();
        form.Controls.OfType<DataGridView>().Single().Rows[0].Selected = true;

        // The folder dialog is answered as its user does: the test folder picked, OK. Any other window (an error
        // message) is answered OK too, so that the export ends.
        var answer = new Timer { Interval = 200 };
        answer.Tick += (s, e) =>
        {
            // A Windows Forms timer ticks on the UI thread, so it still fires inside the modal
            // loop that PerformClick starts. The most recently opened form is the one waiting for
            // an answer, and the export form itself is skipped.
            var top = Application.OpenForms.Cast<Form>().Last();
            if (top == form) return;
            var dialog = top.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(top) as FolderBrowserDialog;
            if (dialog != null) dialog.SelectedPath = folder;
            top.DialogResult = DialogResult.OK;
        };
        answer.Start();
        form.Controls.OfType<Button>().Single().PerformClick();
        answer.Dispose();

        var sor = new SOR.SORAPI();
        // The DateTime is the time field of uta.txt taken as UTC, shifted to local time and
        // formatted yyyyMMdd_HHmmss, so the expected name holds in any time zone.
        Assert.True(sor.load_rawdata(sor.load(Path.Combine(folder, string.Format("{0:yyyyMMdd_HHmmss}.sor", new DateTime(2023, 11, 14, 22, 13, 20, DateTimeKind.Utc).ToLocalTime())))));
        // Each request call runs before its matching getter, and trace 1 is the one the export
        // wrote.
        main.otdr_.request_raw_data(1);
        var raw = main.otdr_.GetRawData().ToList();
        main.otdr_.request_event_data(1);
        var events = main.otdr_.GetEventData().ToList();
        // Cleanup runs before the Assert.Equal checks, so a failing comparison leaves no temp
        // folder or open form behind.
        Directory.Delete(folder, true);
        main.Dispose();

        // Spacing is c / (2 · ior · freq): 299792458 / (2 · 1.5 · 50e6) ≈ 1.9986 m, checked to 3
        // decimals.
        Assert.Equal(299792458 / (2 * 1.5 * 50e6), sor.sample_distance(), 3);
        // Stored points are driver levels flipped against their maximum, so a raw sample equal to
        // the maximum is stored as 0.
        Assert.Equal(raw.Select(p => raw.Max() - p), Enumerable.Range(0, sor.sample_cnt()).Select(i => (int)sor.get_point(i)));
        Assert.Equal(events.Select(e => (double)e.distance), Enumerable.Range(0, sor.event_cnt()).Select(i => Math.Round(sor.get_event(i).event_mt, 1)));
        // Loss is stored a thousand times smaller, so a driver loss of 120 reads back as 0.12.
        Assert.Equal(events.Select(e => e.loss / 1000.0), Enumerable.Range(0, sor.event_cnt()).Select(i => sor.get_event(i).loss));
        Assert.Equal(1000, sor.end_to_end_end() - sor.end_to_end_start(), 1);
    }
}
