/*
 * Lists the trace event kinds, each tagged with a Description attribute that holds its display
 * label.
 */
namespace otdr_common_control
{
    using System.ComponentModel;

    public enum EventNameType
    {
        [Description("End")]
        END_EVENT,
        [Description("Non-reflective")]
        NON_REF_EVENT,
        [Description("Reflective")]
        REF_EVENT,
        [Description("Clipped")]
        CLIPPED_EVENT
    }
}
