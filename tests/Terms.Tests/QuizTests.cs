using System.Linq;

/// <summary>
/// Starts the program through its entry point, as a user starts it, on a thread of its own under
/// the display, and drives its window: clicks its buttons, types in its box and reads what it shows.
/// </summary>
public class QuizTests : System.IDisposable
{
  /// <summary>
  /// The thread the program runs on.
  /// </summary>
  readonly System.Threading.Thread program;
  /// <summary>
  /// Where the text window's writes go during the test.
  /// </summary>
  readonly System.IO.StringWriter console = new System.IO.StringWriter();

  /// <summary>
  /// Starts the program from a fresh state, as a new process would, and waits until its first
  /// screen is built, which ends with the subscription to ButtonClicked.
  /// </summary>
  public QuizTests()
  {
    foreach (var field in typeof(_SmallBasicProgram).GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic))
    {
      field.SetValue(null, System.Activator.CreateInstance(field.FieldType));
    }

    Microsoft.SmallBasic.Library.TextWindow.shown = false;
    Microsoft.SmallBasic.Library.GraphicsWindow.form = null;
    Microsoft.SmallBasic.Library.Controls.buttonClicked = null;
    System.Console.SetOut(console);
    program = new System.Threading.Thread(() => typeof(_SmallBasicProgram).Assembly.EntryPoint.Invoke(null, null));
    program.Start();
    for (int wait = 0; wait < 500 && Microsoft.SmallBasic.Library.Controls.buttonClicked == null; wait++)
    {
      System.Threading.Thread.Sleep(20);
    }
  }

  /// <summary>
  /// The program's window.
  /// </summary>
  static System.Windows.Forms.Form Window
  {
    get { return Microsoft.SmallBasic.Library.GraphicsWindow.form; }
  }

  /// <summary>
  /// Reads from the window on the program's thread, after everything the program has queued.
  /// </summary>
  static T Read<T>(System.Func<T> read)
  {
    return (T) Window.Invoke(read);
  }

  /// <summary>
  /// The texts the window shows, in drawing order.
  /// </summary>
  static string[] Texts()
  {
    return Read(() => Microsoft.SmallBasic.Library.GraphicsWindow.texts.Select(text => text.Text).ToArray());
  }

  /// <summary>
  /// The window's controls as "kind caption left,top widthxheight".
  /// </summary>
  static string[] Controls()
  {
    return Read(() => Window.Controls.Cast<System.Windows.Forms.Control>().Select(control => control.GetType().Name + " " + control.Text + " " + control.Left + "," + control.Top + " " + control.Width + "x" + control.Height).ToArray());
  }

  /// <summary>
  /// Clicks the window's one button and lets the program handle the click to its end.
  /// </summary>
  static void Click()
  {
    Read(() => { Window.Controls.OfType<System.Windows.Forms.Button>().Single().PerformClick(); System.Windows.Forms.Application.DoEvents(); return 0; });
  }

  /// <summary>
  /// Types the answer in the window's one text box and clicks its button.
  /// </summary>
  static void Answer(string answer)
  {
    Read(() => Window.Controls.OfType<System.Windows.Forms.TextBox>().Single().Text = answer);
    Click();
  }

  /// <summary>
  /// Asserts that the window shows the question screen with the given line, a new empty box and
  /// the "next" button.
  /// </summary>
  static void AssertQuestion(string question)
  {
    Xunit.Assert.Equal(new[] { "How many terms in the expression?", question, "Has", "term(s)" }, Texts());
    Xunit.Assert.Equal(new[] { "Button next 300,350 80x80", "TextBox  300,280 80x45" }, Controls());
  }

  /// <summary>
  /// Closes the window and waits for the program to end.
  /// </summary>
  public void Dispose()
  {
    if (Window != null && Window.IsHandleCreated && !Window.IsDisposed)
    {
      Read(() => { Window.Close(); return 0; });
    }

    program.Join(10000);
    System.Console.SetOut(new System.IO.StreamWriter(System.Console.OpenStandardOutput()) { AutoFlush = true });
  }

  /// <summary>
  /// The lesson fills a 700 by 700 window with every row, the fraction bars under their
  /// numerators and the Start button; closing the window ends the program.
  /// </summary>
  [Xunit.Fact]
  public void LessonShowsEveryRowAndStartButton()
  {
    Xunit.Assert.Equal(new System.Drawing.Size(700, 700), Read(() => Window.ClientSize));
    var drawn = Read(() => Microsoft.SmallBasic.Library.GraphicsWindow.texts.Select(text => text.Text.Trim() + " " + text.X + "," + text.Y + " " + text.Font.Size).ToArray());
    Xunit.Assert.Equal(41, drawn.Length);
    Xunit.Assert.Equal("Terms 300,10 25", drawn[0]);
    Xunit.Assert.Equal("Some examples: 300,100 20", drawn[3]);
    Xunit.Assert.Equal("Try some examples 250,550 20", drawn[40]);
    Xunit.Assert.Superset(new System.Collections.Generic.HashSet<string>
    {
      "Terms in an expression are seperated by + & - and are joined by % and x 45,50 20",
      "Joining precedes seperation. 45,70 20",
      "a 45,240 20", "_ 45,242 20", "b 45,260 20",
      "_ 479,280 20", "b 479,300 20",
      "a - 2 45,320 20", "_ 45,321 20", "b 45,341 20", "2 terms 300,320 20",
      "a - 2 45,360 20", "___ 45,361 20", "b 54,379 20",
      "a + b + c 45,460 20", "_______ 45,461 20", "2 70,479 20",
      "2(a + b + c) 45,500 20", "1 term 300,500 20",
    }, new System.Collections.Generic.HashSet<string>(drawn));
    Xunit.Assert.Equal(new[] { "Button Start 200,590 250x50" }, Controls());
    Read(() => { Window.Close(); return 0; });
    Xunit.Assert.True(program.Join(10000));
  }

  /// <summary>
  /// Start clears the window to question 1 in a 500-high window, with its box and button.
  /// </summary>
  [Xunit.Fact]
  public void StartShowsQuestionOne()
  {
    Click();
    Xunit.Assert.Equal(500, Read(() => Window.ClientSize.Height));
    AssertQuestion("1) a");
  }

  /// <summary>
  /// The typed text 1 is right for question 1, which says so; the next click shows question 2
  /// with a new empty box.
  /// </summary>
  [Xunit.Fact]
  public void RightFirstAnswerLeadsToQuestionTwo()
  {
    Click();
    Answer("1");
    Xunit.Assert.Contains("Correct!", Texts());
    Click();
    AssertQuestion("2) a + b");
  }

  /// <summary>
  /// An empty answer to question 1 clears the window to the two lines that say it was wrong and
  /// a "next" button, which shows question 1 again.
  /// </summary>
  [Xunit.Fact]
  public void WrongFirstAnswerSaysSoAndAsksAgain()
  {
    Click();
    Answer("");
    Xunit.Assert.Equal(new[] { "Your previous answer was incorrect.", "Would you like to try again?" }, Texts());
    Xunit.Assert.Equal(new[] { "Button next 300,350 80x80" }, Controls());
    Click();
    AssertQuestion("1) a");
  }

  /// <summary>
  /// A wrong answer to question 2 still leads to question 3 with a new empty box, and only the
  /// right answer to question 1 is counted.
  /// </summary>
  [Xunit.Fact]
  public void WrongLaterAnswersAreNotCounted()
  {
    Click();
    Answer("1");
    Click();
    Answer("5");
    AssertQuestion("3) a + b + c");
    Answer("7");
    Xunit.Assert.Equal("1", console.ToString());
  }

  /// <summary>
  /// Three right answers write 3 to the text window, once, however often next is clicked.
  /// </summary>
  [Xunit.Fact]
  public void ThreeRightAnswersScoreThree()
  {
    Click();
    Answer("1");
    Click();
    Answer("2");
    Answer("3");
    Click();
    Xunit.Assert.Equal("3", console.ToString());
  }
}
