// Stand-in for the graphics library that the program calls: only the members it uses, built on
// Windows Forms.
namespace Microsoft.SmallBasic.Library
{
  /// <summary>
  /// The program's window: a form that paints every text drawn on it and holds its controls.
  /// </summary>
  public static class GraphicsWindow
  {
    /// <summary>
    /// The window; Show makes a new one where there is none open.
    /// </summary>
    internal static System.Windows.Forms.Form form;
    /// <summary>
    /// Every text drawn since the last Clear, in drawing order, kept for painting.
    /// </summary>
    internal static readonly System.Collections.Generic.List<(float X, float Y, string Text, System.Drawing.Font Font)> texts = new System.Collections.Generic.List<(float X, float Y, string Text, System.Drawing.Font Font)>();
    /// <summary>
    /// Name of the font for text drawn from now on.
    /// </summary>
    static string fontName = System.Drawing.SystemFonts.DefaultFont.Name;
    /// <summary>
    /// Height in pixels of text drawn from now on.
    /// </summary>
    static float fontSize = 12;

    /// <summary>
    /// Opens the window.
    /// </summary>
    public static void Show()
    {
      if (form == null || form.IsDisposed)
      {
        form = new System.Windows.Forms.Form { BackColor = System.Drawing.Color.White };
        form.Paint += (sender, e) =>
        {
          foreach (var text in texts)
          {
            e.Graphics.DrawString(text.Text, text.Font, System.Drawing.Brushes.Black, text.X, text.Y);
          }
        };
      }

      form.Show();
    }

    /// <summary>
    /// Sets the width of the drawing area in pixels.
    /// </summary>
    public static Primitive Width
    {
      set { form.ClientSize = new System.Drawing.Size((int) value.Number, form.ClientSize.Height); }
    }

    /// <summary>
    /// Sets the height of the drawing area in pixels.
    /// </summary>
    public static Primitive Height
    {
      set { form.ClientSize = new System.Drawing.Size(form.ClientSize.Width, (int) value.Number); }
    }

    /// <summary>
    /// Sets the font of text drawn from now on; an unknown name falls back to the platform's font.
    /// </summary>
    public static Primitive FontName
    {
      set { fontName = value.ToString(); }
    }

    /// <summary>
    /// Sets the height in pixels of text drawn from now on.
    /// </summary>
    public static Primitive FontSize
    {
      set { fontSize = (float) value.Number; }
    }

    /// <summary>
    /// The current font, also given to new controls.
    /// </summary>
    internal static System.Drawing.Font Font
    {
      get { return new System.Drawing.Font(fontName, fontSize, System.Drawing.GraphicsUnit.Pixel); }
    }

    /// <summary>
    /// Draws text in the current font with its top-left corner at (x, y), kept until Clear.
    /// </summary>
    public static void DrawText(Primitive x, Primitive y, Primitive text)
    {
      texts.Add(((float) x.Number, (float) y.Number, text.ToString(), Font));
      form.Invalidate();
    }

    /// <summary>
    /// Removes every drawn text and every control.
    /// </summary>
    public static void Clear()
    {
      texts.Clear();
      while (form.Controls.Count > 0)
      {
        form.Controls[0].Dispose();
      }

      form.Invalidate();
    }
  }
}
