// Stand-in for the graphics library that the program calls: only the members it uses, built on
// Windows Forms.
namespace Microsoft.SmallBasic.Library
{
  /// <summary>
  /// A handler the program hands to an event.
  /// </summary>
  public delegate void SmallBasicCallback();

  /// <summary>
  /// Buttons and text boxes in the graphics window, each known by the name it was given.
  /// </summary>
  public static class Controls
  {
    /// <summary>
    /// Number of controls made so far, which numbers their names.
    /// </summary>
    static int count;
    /// <summary>
    /// The one handler of ButtonClicked.
    /// </summary>
    internal static SmallBasicCallback buttonClicked;

    /// <summary>
    /// Raised when any button is clicked, after that click's own handling ends. It holds one
    /// handler: each subscription replaces the one before it.
    /// </summary>
    public static event SmallBasicCallback ButtonClicked
    {
      add { buttonClicked = value; }
      remove { buttonClicked = null; }
    }

    /// <summary>
    /// Adds a button with the caption, its top-left corner at (left, top), and answers its name.
    /// </summary>
    public static Primitive AddButton(Primitive caption, Primitive left, Primitive top)
    {
      var button = new System.Windows.Forms.Button { Text = caption.ToString() };
      button.Click += (sender, e) => GraphicsWindow.form.BeginInvoke(new System.Action(() =>
      {
        if (buttonClicked != null)
        {
          buttonClicked();
        }
      }));
      return Add(button, "Button", left, top);
    }

    /// <summary>
    /// Adds an empty text box, its top-left corner at (left, top), and answers its name.
    /// </summary>
    public static Primitive AddTextBox(Primitive left, Primitive top)
    {
      // Multiline, so that the box takes whatever height SetSize gives it.
      return Add(new System.Windows.Forms.TextBox { Multiline = true }, "TextBox", left, top);
    }

    /// <summary>
    /// Names the control after its kind, places it in the current font and adds it to the window.
    /// </summary>
    static Primitive Add(System.Windows.Forms.Control control, string kind, Primitive left, Primitive top)
    {
      control.Name = kind + ++count;
      control.Font = GraphicsWindow.Font;
      control.Location = new System.Drawing.Point((int) left.Number, (int) top.Number);
      GraphicsWindow.form.Controls.Add(control);
      return control.Name;
    }

    /// <summary>
    /// Sets the width and height in pixels of the named control.
    /// </summary>
    public static void SetSize(Primitive name, Primitive width, Primitive height)
    {
      GraphicsWindow.form.Controls[name.ToString()].Size = new System.Drawing.Size((int) width.Number, (int) height.Number);
    }

    /// <summary>
    /// Answers the text in the named text box.
    /// </summary>
    public static Primitive GetTextBoxText(Primitive name)
    {
      return GraphicsWindow.form.Controls[name.ToString()].Text;
    }
  }
}
