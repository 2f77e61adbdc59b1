/*
 * Holds the single process-wide set of shared UI control references and two counters. It is
 * created lazily on first read of Instance through the nested class's static initializer.
 */
using System.Windows.Forms;

namespace otdr_control
{
    public sealed class OTDRC
    {
        public graph graph_ctl_;
        public EventInfoControl event_info_ctl_;
        public CableListControl cable_list_ctl_;
        public graph_sor_info graph_sor_info_ctl_;
        public ScanParamBaseControl scan_param_base_ctl_;
        public ScanProgressControl scan_progress_ctl_;

        public int module_count;
        public int component_count;

        private class Nested
        {
            internal static readonly OTDRC instance = new OTDRC();

        }

        /// <summary>
        /// Private, so Nested.instance is the only instance. Both counters start at zero.
        /// </summary>
        private OTDRC()
        {
            module_count = 0;
            component_count = 0;
        }

        public static OTDRC Instance
        {
            get
            {
                return Nested.instance;
            }
        }
    }
}
