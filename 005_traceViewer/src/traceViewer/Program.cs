using System;
using System.Windows.Forms;
using traceViewer.Properties;

namespace traceViewer
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            new otdr_common_control.Importer().Run();
            Uframe.comp_name = Settings.Default.comp_name;
            Uframe.engine_addr = Settings.Default.engine_addr;
            Uframe.engine_port = Settings.Default.engine_port;
            if (Uframe.Start() != 0)
                Uframe.LOG(LogLevel.WARNING, "RFTS offline: no engine at " + Uframe.engine_addr + ":" + Uframe.engine_port);
            otdrc_comp.SetService(Uframe.GetService("otdrc_service"));
            ui_comp.SetService(Uframe.GetService("ui_service"));

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
            Uframe.Stop();
        }
    }
}
