// Stand-in for DevComponents DotNetBar (no registry serves it): its grid and progress bar as the
// standard WinForms controls they extend, and a toast that shows a short message over a control.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar {
  public enum eCornerType { Square }
  public enum eToastGlowColor { Blue }
  public enum eToastPosition { TopLeft }

  public class ElementStyle {
    public eCornerType CornerType { get; set; }
  }

  public static class ToastNotification {
    // Shows message (and image, if any) at the top left of parent, framed in the glow colour, for
    // timeout milliseconds.
    public static void Show(Control parent, string message, Image image, int timeout, eToastGlowColor glowColor, eToastPosition position) {
      var toast = new Label {
        AutoSize = true, Text = message, Image = image, ImageAlign = ContentAlignment.MiddleLeft,
        Padding = new Padding(image == null ? 10 : image.Width + 14, 10, 10, 10),
        BackColor = Color.FromArgb(48, 48, 48), ForeColor = Color.White, Location = new Point(10, 10)
      };
      toast.Paint += (s, e) => {
        using (var pen = new Pen(Color.DodgerBlue, 3)) e.Graphics.DrawRectangle(pen, 1, 1, toast.Width - 3, toast.Height - 3);
      };
      parent.Controls.Add(toast);
      toast.BringToFront();
      var timer = new Timer { Interval = timeout };
      timer.Tick += (s, e) => {
        timer.Dispose();
        toast.Dispose();
      };
      timer.Start();
    }
  }
}

namespace DevComponents.DotNetBar.Controls {
  public class DataGridViewX : DataGridView {
    // Mono's grid makes the ctrl-clicked row current, which leaves it the only one selected, and then
    // toggles it off; the rows selected before stay selected and the clicked one toggles, as a
    // ctrl-click does.
    protected override void OnMouseDown(MouseEventArgs e) {
      int row = HitTest(e.X, e.Y).RowIndex;
      if ((ModifierKeys & Keys.Control) == 0 || SelectionMode != DataGridViewSelectionMode.FullRowSelect || row < 0) {
        base.OnMouseDown(e);
        return;
      }
      var selected = SelectedRows.Cast<DataGridViewRow>().ToList();
      bool was = Rows[row].Selected;
      base.OnMouseDown(e);
      selected.ForEach(r => r.Selected = true);
      Rows[row].Selected = !was;
    }
  }

  // The standard bar, square already.
  public class ProgressBarX : ProgressBar {
    public ElementStyle BackgroundStyle { get; } = new ElementStyle();
  }
}
