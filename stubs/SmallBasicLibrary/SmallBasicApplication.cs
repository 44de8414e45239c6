// Stand-in for the graphics library that the program calls: only the members it uses, built on
// Windows Forms.
namespace Microsoft.SmallBasic.Library.Internal
{
  /// <summary>
  /// Begins and ends the program.
  /// </summary>
  public static class SmallBasicApplication
  {
    /// <summary>
    /// Called before the program's first step; nothing needs readying here.
    /// </summary>
    public static void BeginProgram()
    {
    }

    /// <summary>
    /// Keeps the program running while the graphics window is open, and returns when it is closed.
    /// </summary>
    public static void EndProgram()
    {
      System.Windows.Forms.Application.Run(GraphicsWindow.form);
    }
  }
}
