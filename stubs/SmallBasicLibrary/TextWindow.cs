// Stand-in for the graphics library that the program calls: only the members it uses.
namespace Microsoft.SmallBasic.Library
{
  /// <summary>
  /// The text window, which is the console.
  /// </summary>
  public static class TextWindow
  {
    /// <summary>
    /// Whether anything has been written to the text window.
    /// </summary>
    internal static bool shown;

    /// <summary>
    /// Writes the value's text with no line end.
    /// </summary>
    public static void Write(Primitive value)
    {
      shown = true;
      System.Console.Write(value.ToString());
    }

    /// <summary>
    /// Waits for a key, only where the text window has been shown.
    /// </summary>
    public static void PauseIfVisible()
    {
      if (shown)
      {
        System.Console.ReadKey(true);
      }
    }
  }
}
