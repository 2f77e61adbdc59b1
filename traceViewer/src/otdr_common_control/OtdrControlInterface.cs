namespace OtdrControlInterface
{
    /// <summary>
    /// Shows a trace (or, with a null trace and remain set, only moves the progress) in the current trace view.
    /// </summary>
    public delegate int SetDataHandler(SOR.SORAPI sor, bool bClear = true, int remain = 0);

    /// <summary>
    /// Returns the trace of the current trace view.
    /// </summary>
    public delegate SOR.SORAPI GetDataHandler();
}
