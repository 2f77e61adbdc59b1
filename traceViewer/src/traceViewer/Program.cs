/*
 * Runs the Importer, configures Uframe from the settings and starts it, binds the otdrc and ui
 * components to their named services and registers the otdrc callback. It then runs MainForm until
 * that form closes, and stops Uframe afterwards. A failed start only logs a warning, and the
 * services are bound and the window shown either way.
 */
using System;
using System.Windows.Forms;
using traceViewer.Properties;

namespace traceViewer
{
    static class Program
    {
        /// <summary>
        /// RftsForm sends its commands to the service with this name.
        /// </summary>
        public const string OtdrcService = "otdrc_service";
        public const string UiService = "ui_service";

        /// <summary>
        /// Held for the program's life: a collected Callback would disconnect itself from the component.
        /// </summary>
        static OTDRCcompCallback otdrc_callback_ = new OTDRCcompCallback();

        [STAThread]
        static void Main()
        {
            new otdr_common_control.Importer().Run();
            Uframe.comp_name = Settings.Default.comp_name;
            Uframe.engine_addr = Settings.Default.engine_addr;
            Uframe.engine_port = Settings.Default.engine_port;
            if (Uframe.Start() != 0)
                Uframe.LOG(LogLevel.WARNING, "RFTS offline: no engine at " + Uframe.engine_addr + ":" + Uframe.engine_port);
            otdrc_comp.SetService(Uframe.GetService(OtdrcService));
            otdrc_comp.regist_do_callback(otdrc_callback_);
            ui_comp.SetService(Uframe.GetService(UiService));

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
            Uframe.Stop();
        }
    }
}
