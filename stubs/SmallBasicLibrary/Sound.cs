// Stand-in for the graphics library that the program calls: a plain stand-in for the sound device.
namespace Microsoft.SmallBasic.Library
{
  /// <summary>
  /// Sounds; this machine has no sound device, so they play nothing.
  /// </summary>
  public static class Sound
  {
    /// <summary>
    /// Plays the click of a button: nothing here, and nothing is written to the console.
    /// </summary>
    public static void PlayClick()
    {
    }
  }
}
