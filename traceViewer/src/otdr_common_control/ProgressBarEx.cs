/*
 * Progress bar that paints itself. When visual styles are available it draws the themed empty bar,
 * then fills the completed part with a ForeColor brush that is kept between paints and disposed
 * with the control.
 */
using System.Drawing;
using System.Windows.Forms;

namespace otdr_common_control
{
    public class ProgressBarEx : ProgressBar
    {
        private SolidBrush brush;

        public ProgressBarEx()
            : base()
        {
            SetStyle(ControlStyles.UserPaint, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The brush is rebuilt only when ForeColor has changed since the last paint.
            if (brush == null || brush.Color != ForeColor)
            {
                if (brush != null)
                    brush.Dispose();
                brush = new SolidBrush(ForeColor);
            }

            Rectangle rect = new Rectangle(0, 0, Width, Height);

            if (System.Windows.Forms.ProgressBarRenderer.IsSupported)
            {
                //윈도우에서 테마의 지원 여부가 True라면
                System.Windows.Forms.ProgressBarRenderer.DrawHorizontalBar(e.Graphics, rect);
            }

            // The fill takes the Value/Maximum share of the width, less 4 pixels for the inset.
            // For example, Width 200, Value 50 and Maximum 100 give 96.
            rect.Width = (int)(rect.Width * ((double)Value / Maximum)) - 4;
            rect.Height = rect.Height - 4;
            e.Graphics.FillRectangle(brush, 2, 2, rect.Width, rect.Height);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && brush != null)
                brush.Dispose();
            base.Dispose(disposing);
        }
    }
}
