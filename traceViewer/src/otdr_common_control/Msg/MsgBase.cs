using System.ComponentModel.Composition;

namespace otdr_common_control.Msg
{
    /// <summary>
    /// Export type of the requests: Importer.Run() creates every subclass, whose constructor registers its reply handler.
    /// </summary>
    [InheritedExport]
    public abstract class MsgBase
    {
    }
}
