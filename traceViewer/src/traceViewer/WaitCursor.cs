/*
 * Shows the wait cursor from construction until Dispose, which restores the cursor that was
 * current beforehand.
 */
using System;
using System.Windows.Forms;

namespace traceViewer
{
    public class WaitCursor : IDisposable
    {
        private Cursor m_cursorOld;

        public WaitCursor()
        {
            // Captured before switching, or Dispose would restore the wait cursor itself.
            m_cursorOld = Cursor.Current;

            Cursor.Current = Cursors.WaitCursor;
        }

        public void Dispose()
        {
            Cursor.Current = m_cursorOld;
        }
    }
}
