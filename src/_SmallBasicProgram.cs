/// <summary>
/// Runs a short quiz on counting the terms of algebraic expressions, driven entirely by button
/// clicks. Main draws a page of worked examples and a Start button. From then on, each click
/// handler draws the next screen and subscribes the handler for the following click to
/// Controls.ButtonClicked, so the quiz's current step is simply whichever handler was subscribed
/// last. Static fields carry state between handlers: textbox1 is the box on the current question
/// screen, answer is the text just read from it, and result counts correct answers. A wrong answer
/// to question 1 sends the player back to it, while questions 2 and 3 are scored once and the quiz
/// moves on, ending with the score written out.
/// </summary>
class _SmallBasicProgram
{
  static Microsoft.SmallBasic.Library.Primitive termsbutton;
  static Microsoft.SmallBasic.Library.Primitive button1;
  /// <summary>
  /// Each question screen replaces this with a newly added text box, so the answer handlers always
  /// read the box on the screen that was built most recently.
  /// </summary>
  static Microsoft.SmallBasic.Library.Primitive textbox1;
  /// <summary>
  /// Holds the text just typed into textbox1. It is overwritten by every answer handler before
  /// being compared, so no value carries from one question to the next.
  /// </summary>
  static Microsoft.SmallBasic.Library.Primitive answer;
  /// <summary>
  /// Running count of correct answers, raised by one in each answer handler when the typed value
  /// matches. Nothing ever assigns it outright, so a retry of question 1 keeps the count, and a
  /// wrong answer leaves it unchanged.
  /// </summary>
  static Microsoft.SmallBasic.Library.Primitive result;

  static void Main()
  {
    // BeginProgram opens the Small Basic runtime and EndProgram at the end of Main closes it, so
    // all window and control calls in Main sit between this pair.
    Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
    Microsoft.SmallBasic.Library.GraphicsWindow.Show();
    Microsoft.SmallBasic.Library.GraphicsWindow.FontName = ((Microsoft.SmallBasic.Library.Primitive) "Adobe song Std L");
    Microsoft.SmallBasic.Library.GraphicsWindow.Height = ((Microsoft.SmallBasic.Library.Primitive) 700);
    Microsoft.SmallBasic.Library.GraphicsWindow.Width = ((Microsoft.SmallBasic.Library.Primitive) 700);
    // Clearing after the size is set gives the examples page an empty 700 by 700 canvas. The title
    // then uses size 25 and the body text drops to 20.
    Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
    Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = ((Microsoft.SmallBasic.Library.Primitive) 25);
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 300), ((Microsoft.SmallBasic.Library.Primitive) 10), ((Microsoft.SmallBasic.Library.Primitive) "Terms"));
    Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = ((Microsoft.SmallBasic.Library.Primitive) 20);
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 45), ((Microsoft.SmallBasic.Library.Primitive) 50), ((Microsoft.SmallBasic.Library.Primitive) "Terms in an expression are seperated by + & - and are joined by % and x"));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 45), ((Microsoft.SmallBasic.Library.Primitive) 70), ((Microsoft.SmallBasic.Library.Primitive) "Joining precedes seperation."));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 300), ((Microsoft.SmallBasic.Library.Primitive) 100), ((Microsoft.SmallBasic.Library.Primitive) "Some examples:"));
    // Example rows use a y of base plus 10: here 150 + 10 gives 160, and each following row adds
    // 20 to the base. The labels at x 300 reuse the same bases so each label lines up with its
    // expression at x 45.
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 45), (((Microsoft.SmallBasic.Library.Primitive) 150) + ((Microsoft.SmallBasic.Library.Primitive) 10)), ((Microsoft.SmallBasic.Library.Primitive) "a + b "));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 45), (((Microsoft.SmallBasic.Library.Primitive) 170) + ((Microsoft.SmallBasic.Library.Primitive) 10)), ((Microsoft.SmallBasic.Library.Primitive) "ab"));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 45), (((Microsoft.SmallBasic.Library.Primitive) 190) + ((Microsoft.SmallBasic.Library.Primitive) 10)), ((Microsoft.SmallBasic.Library.Primitive) "a x b "));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 45), (((Microsoft.SmallBasic.Library.Primitive) 210) + ((Microsoft.SmallBasic.Library.Primitive) 10)), ((Microsoft.SmallBasic.Library.Primitive) "2(a + b) "));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 300), (((Microsoft.SmallBasic.Library.Primitive) 150) + ((Microsoft.SmallBasic.Library.Primitive) 10)), ((Microsoft.SmallBasic.Library.Primitive) "2 terms"));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 300), (((Microsoft.SmallBasic.Library.Primitive) 170) + ((Microsoft.SmallBasic.Library.Primitive) 10)), ((Microsoft.SmallBasic.Library.Primitive) "1 term"));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 300), (((Microsoft.SmallBasic.Library.Primitive) 190) + ((Microsoft.SmallBasic.Library.Primitive) 10)), ((Microsoft.SmallBasic.Library.Primitive) "1 term because a x b = ab"));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 300), (((Microsoft.SmallBasic.Library.Primitive) 210) + ((Microsoft.SmallBasic.Library.Primitive) 10)), ((Microsoft.SmallBasic.Library.Primitive) "1 term as 2 terms must be multiplied by a and b"));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 300), (((Microsoft.SmallBasic.Library.Primitive) 230) + ((Microsoft.SmallBasic.Library.Primitive) 10)), ((Microsoft.SmallBasic.Library.Primitive) "1 term"));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 45), (((Microsoft.SmallBasic.Library.Primitive) 230) + ((Microsoft.SmallBasic.Library.Primitive) 10)), ((Microsoft.SmallBasic.Library.Primitive) "a       "));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 45), (((Microsoft.SmallBasic.Library.Primitive) 232) + ((Microsoft.SmallBasic.Library.Primitive) 10)), ((Microsoft.SmallBasic.Library.Primitive) "_"));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 45), (((Microsoft.SmallBasic.Library.Primitive) 250) + ((Microsoft.SmallBasic.Library.Primitive) 10)), ((Microsoft.SmallBasic.Library.Primitive) "b"));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 45), (((Microsoft.SmallBasic.Library.Primitive) 270) + ((Microsoft.SmallBasic.Library.Primitive) 10)), ((Microsoft.SmallBasic.Library.Primitive) "a % b "));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 300), (((Microsoft.SmallBasic.Library.Primitive) 270) + ((Microsoft.SmallBasic.Library.Primitive) 10)), ((Microsoft.SmallBasic.Library.Primitive) "1term because a % b = a"));
    // The underscore and "b" at x 479 draw a small fraction bar and denominator under the final
    // "a" of the label, so the label ends with a over b.
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 479), (((Microsoft.SmallBasic.Library.Primitive) 270) + ((Microsoft.SmallBasic.Library.Primitive) 10)), ((Microsoft.SmallBasic.Library.Primitive) "_"));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 479), (((Microsoft.SmallBasic.Library.Primitive) 290) + ((Microsoft.SmallBasic.Library.Primitive) 10)), ((Microsoft.SmallBasic.Library.Primitive) "b"));
    // Here the underscore sits under only the first character, so the drawing reads a over b,
    // minus 2. The label therefore gives 2 terms, in contrast to the next example.
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 45), (((Microsoft.SmallBasic.Library.Primitive) 310) + ((Microsoft.SmallBasic.Library.Primitive) 10)), ((Microsoft.SmallBasic.Library.Primitive) "a - 2"));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 45), (((Microsoft.SmallBasic.Library.Primitive) 311) + ((Microsoft.SmallBasic.Library.Primitive) 10)), ((Microsoft.SmallBasic.Library.Primitive) "_"));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 45), (((Microsoft.SmallBasic.Library.Primitive) 331) + ((Microsoft.SmallBasic.Library.Primitive) 10)), ((Microsoft.SmallBasic.Library.Primitive) "b"));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 300), (((Microsoft.SmallBasic.Library.Primitive) 310) + ((Microsoft.SmallBasic.Library.Primitive) 10)), ((Microsoft.SmallBasic.Library.Primitive) "2 terms"));
    // The three underscores at y 361 span the whole "a - 2", and "b" at x 54 sits under its
    // middle. The fraction is (a - 2) over b, so the label gives 1 term.
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 45), ((Microsoft.SmallBasic.Library.Primitive) 360), ((Microsoft.SmallBasic.Library.Primitive) "a - 2"));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 45), ((Microsoft.SmallBasic.Library.Primitive) 361), ((Microsoft.SmallBasic.Library.Primitive) "___"));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 54), ((Microsoft.SmallBasic.Library.Primitive) 379), ((Microsoft.SmallBasic.Library.Primitive) "b"));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 300), ((Microsoft.SmallBasic.Library.Primitive) 360), ((Microsoft.SmallBasic.Library.Primitive) "1 term"));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 45), ((Microsoft.SmallBasic.Library.Primitive) 400), ((Microsoft.SmallBasic.Library.Primitive) "abc"));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 300), ((Microsoft.SmallBasic.Library.Primitive) 400), ((Microsoft.SmallBasic.Library.Primitive) "1 term"));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 45), ((Microsoft.SmallBasic.Library.Primitive) 420), ((Microsoft.SmallBasic.Library.Primitive) "a+bc"));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 300), ((Microsoft.SmallBasic.Library.Primitive) 420), ((Microsoft.SmallBasic.Library.Primitive) "2 terms"));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 45), ((Microsoft.SmallBasic.Library.Primitive) 440), ((Microsoft.SmallBasic.Library.Primitive) "a + b + c"));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 300), ((Microsoft.SmallBasic.Library.Primitive) 440), ((Microsoft.SmallBasic.Library.Primitive) "3 terms"));
    // The seven underscores span the whole "a + b + c" with "2" at x 70 below. The expression
    // reads as that sum over 2, which the label gives as 1 term.
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 45), ((Microsoft.SmallBasic.Library.Primitive) 460), ((Microsoft.SmallBasic.Library.Primitive) "a + b + c"));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 45), ((Microsoft.SmallBasic.Library.Primitive) 461), ((Microsoft.SmallBasic.Library.Primitive) "_______"));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 70), ((Microsoft.SmallBasic.Library.Primitive) 479), ((Microsoft.SmallBasic.Library.Primitive) "2"));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 300), ((Microsoft.SmallBasic.Library.Primitive) 460), ((Microsoft.SmallBasic.Library.Primitive) "1 term"));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 45), ((Microsoft.SmallBasic.Library.Primitive) 500), ((Microsoft.SmallBasic.Library.Primitive) "2(a + b + c)"));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 300), ((Microsoft.SmallBasic.Library.Primitive) 500), ((Microsoft.SmallBasic.Library.Primitive) "1 term"));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 250), ((Microsoft.SmallBasic.Library.Primitive) 550), ((Microsoft.SmallBasic.Library.Primitive) "Try some examples"));
    // The Start button sits at y 590 in the 700-high window, below the last example line at y 550.
    // It is the only button on this page, so any click here runs buttonclicked.
    termsbutton = Microsoft.SmallBasic.Library.Controls.AddButton(((Microsoft.SmallBasic.Library.Primitive) "Start"), ((Microsoft.SmallBasic.Library.Primitive) 200), ((Microsoft.SmallBasic.Library.Primitive) 590));
    Microsoft.SmallBasic.Library.Controls.SetSize(termsbutton, ((Microsoft.SmallBasic.Library.Primitive) 250), ((Microsoft.SmallBasic.Library.Primitive) 50));
    // The first ButtonClicked subscription. The event holds one handler, so each later
    // subscription replaces the one before it and only the newest runs on a click.
    Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(buttonclicked);
    // After this point Main draws nothing more, and everything that happens next is driven by the
    // subscribed click handlers.
    Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
    Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
  }

  /// <summary>
  /// Builds question 1 (the expression "a"). It runs from the Start button and again after a wrong
  /// answer to question 1.
  /// </summary>
  static void buttonclicked()
  {
    Microsoft.SmallBasic.Library.Sound.PlayClick();
    Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
    // The window shrinks to 500 high for the quiz screens. The next button at y 350, 80 high, ends
    // at y 430 and still fits.
    Microsoft.SmallBasic.Library.GraphicsWindow.Height = ((Microsoft.SmallBasic.Library.Primitive) 500);
    button1 = Microsoft.SmallBasic.Library.Controls.AddButton(((Microsoft.SmallBasic.Library.Primitive) "next"), ((Microsoft.SmallBasic.Library.Primitive) 300), ((Microsoft.SmallBasic.Library.Primitive) 350));
    // The box at x 300, y 280 sits between the "Has" label at x 250 and the "term(s)" label at x
    // 400 drawn below, forming the sentence the player completes.
    textbox1 = Microsoft.SmallBasic.Library.Controls.AddTextBox(((Microsoft.SmallBasic.Library.Primitive) 300), ((Microsoft.SmallBasic.Library.Primitive) 280));
    Microsoft.SmallBasic.Library.Controls.SetSize(textbox1, ((Microsoft.SmallBasic.Library.Primitive) 80), ((Microsoft.SmallBasic.Library.Primitive) 45));
    Microsoft.SmallBasic.Library.Controls.SetSize(button1, ((Microsoft.SmallBasic.Library.Primitive) 80), ((Microsoft.SmallBasic.Library.Primitive) 80));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 200), ((Microsoft.SmallBasic.Library.Primitive) 10), ((Microsoft.SmallBasic.Library.Primitive) "How many terms in the expression?"));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 200), ((Microsoft.SmallBasic.Library.Primitive) 40), ((Microsoft.SmallBasic.Library.Primitive) "1) a"));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 250), ((Microsoft.SmallBasic.Library.Primitive) 280), ((Microsoft.SmallBasic.Library.Primitive) "Has"));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 400), ((Microsoft.SmallBasic.Library.Primitive) 280), ((Microsoft.SmallBasic.Library.Primitive) "term(s)"));
    // Replaces buttonclicked as the click handler, so the next click on "next" checks the answer
    // to question 1 instead of redrawing this screen.
    Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(buttonclickedquestion2);
  }

  /// <summary>
  /// Checks the answer to question 1 against 1. It is the only question whose wrong answer leads
  /// back to the same question rather than on to the next one.
  /// </summary>
  static void buttonclickedquestion2()
  {
    Microsoft.SmallBasic.Library.Sound.PlayClick();
    answer = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(textbox1);
    // The typed text is compared with the number 1 through Primitive's equality. Typing 1 takes
    // the correct branch, while any other text, including an empty box, takes the retry branch.
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((answer == ((Microsoft.SmallBasic.Library.Primitive) 1))))
    {
      // Incremented only here on question 1's path. Because a wrong answer loops back without
      // touching result, question 1 adds at most one to the score.
      result += ((Microsoft.SmallBasic.Library.Primitive) 1);
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 100), ((Microsoft.SmallBasic.Library.Primitive) 50), ((Microsoft.SmallBasic.Library.Primitive) "Correct!"));
      // A correct answer needs a second click to advance. This click only adds "Correct!" to the
      // current screen, without clearing it, and the next click runs buttonclickedcorrect1, which
      // builds question 2.
      Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(buttonclickedcorrect1);
    }
    else
    {
      // The wrong-answer path clears the screen, shows a message and offers a "next" button that
      // builds question 1 again.
      Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 250), ((Microsoft.SmallBasic.Library.Primitive) 50), ((Microsoft.SmallBasic.Library.Primitive) "Your previous answer was incorrect."));
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 250), ((Microsoft.SmallBasic.Library.Primitive) 70), ((Microsoft.SmallBasic.Library.Primitive) "Would you like to try again?"));
      button1 = Microsoft.SmallBasic.Library.Controls.AddButton(((Microsoft.SmallBasic.Library.Primitive) "next"), ((Microsoft.SmallBasic.Library.Primitive) 300), ((Microsoft.SmallBasic.Library.Primitive) 350));
      Microsoft.SmallBasic.Library.Controls.SetSize(button1, ((Microsoft.SmallBasic.Library.Primitive) 80), ((Microsoft.SmallBasic.Library.Primitive) 80));
      // Subscribing buttonclicked again means the next click rebuilds question 1's screen,
      // including a new text box and its own handler for checking.
      Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(buttonclicked);
    }
  }

  /// <summary>
  /// Builds question 2 ("a + b") after "Correct!" was shown. Unlike the other handlers it plays no
  /// click sound and reads no answer; it only sets up the screen and the next handler.
  /// </summary>
  static void buttonclickedcorrect1()
  {
    Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
    Microsoft.SmallBasic.Library.GraphicsWindow.Height = ((Microsoft.SmallBasic.Library.Primitive) 500);
    button1 = Microsoft.SmallBasic.Library.Controls.AddButton(((Microsoft.SmallBasic.Library.Primitive) "next"), ((Microsoft.SmallBasic.Library.Primitive) 300), ((Microsoft.SmallBasic.Library.Primitive) 350));
    textbox1 = Microsoft.SmallBasic.Library.Controls.AddTextBox(((Microsoft.SmallBasic.Library.Primitive) 300), ((Microsoft.SmallBasic.Library.Primitive) 280));
    Microsoft.SmallBasic.Library.Controls.SetSize(textbox1, ((Microsoft.SmallBasic.Library.Primitive) 80), ((Microsoft.SmallBasic.Library.Primitive) 45));
    Microsoft.SmallBasic.Library.Controls.SetSize(button1, ((Microsoft.SmallBasic.Library.Primitive) 80), ((Microsoft.SmallBasic.Library.Primitive) 80));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 200), ((Microsoft.SmallBasic.Library.Primitive) 10), ((Microsoft.SmallBasic.Library.Primitive) "How many terms in the expression?"));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 200), ((Microsoft.SmallBasic.Library.Primitive) 40), ((Microsoft.SmallBasic.Library.Primitive) "2) a + b"));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 250), ((Microsoft.SmallBasic.Library.Primitive) 280), ((Microsoft.SmallBasic.Library.Primitive) "Has"));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 400), ((Microsoft.SmallBasic.Library.Primitive) 280), ((Microsoft.SmallBasic.Library.Primitive) "term(s)"));
    Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(buttonclickedquestion3);
  }

  /// <summary>
  /// Scores question 2 and then always builds question 3, whatever was typed. For example, typing 2
  /// raises result by one, and typing 3 adds nothing, but both move on.
  /// </summary>
  static void buttonclickedquestion3()
  {
    Microsoft.SmallBasic.Library.Sound.PlayClick();
    answer = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(textbox1);
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((answer == ((Microsoft.SmallBasic.Library.Primitive) 2))))
    {
      result += ((Microsoft.SmallBasic.Library.Primitive) 1);
    }

    // The screen is rebuilt even when the answer was wrong. This is why questions 2 and 3, unlike
    // question 1, offer no second try.
    Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
    Microsoft.SmallBasic.Library.GraphicsWindow.Height = ((Microsoft.SmallBasic.Library.Primitive) 500);
    button1 = Microsoft.SmallBasic.Library.Controls.AddButton(((Microsoft.SmallBasic.Library.Primitive) "next"), ((Microsoft.SmallBasic.Library.Primitive) 300), ((Microsoft.SmallBasic.Library.Primitive) 350));
    textbox1 = Microsoft.SmallBasic.Library.Controls.AddTextBox(((Microsoft.SmallBasic.Library.Primitive) 300), ((Microsoft.SmallBasic.Library.Primitive) 280));
    Microsoft.SmallBasic.Library.Controls.SetSize(textbox1, ((Microsoft.SmallBasic.Library.Primitive) 80), ((Microsoft.SmallBasic.Library.Primitive) 45));
    Microsoft.SmallBasic.Library.Controls.SetSize(button1, ((Microsoft.SmallBasic.Library.Primitive) 80), ((Microsoft.SmallBasic.Library.Primitive) 80));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 200), ((Microsoft.SmallBasic.Library.Primitive) 10), ((Microsoft.SmallBasic.Library.Primitive) "How many terms in the expression?"));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 200), ((Microsoft.SmallBasic.Library.Primitive) 40), ((Microsoft.SmallBasic.Library.Primitive) "3) a + b + c"));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 250), ((Microsoft.SmallBasic.Library.Primitive) 280), ((Microsoft.SmallBasic.Library.Primitive) "Has"));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive) 400), ((Microsoft.SmallBasic.Library.Primitive) 280), ((Microsoft.SmallBasic.Library.Primitive) "term(s)"));
    // Hands the next click to buttonclickedquestion4, which scores question 3 and ends the quiz.
    Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(buttonclickedquestion4);
  }

  /// <summary>
  /// Scores question 3 against 3, reports the running total and stops responding to clicks. Three
  /// correct answers across the quiz leave result at 3.
  /// </summary>
  static void buttonclickedquestion4()
  {
    Microsoft.SmallBasic.Library.Sound.PlayClick();
    answer = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(textbox1);
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((answer == ((Microsoft.SmallBasic.Library.Primitive) 3))))
    {
      result += ((Microsoft.SmallBasic.Library.Primitive) 1);
    }

    // The score is written to the text window, which opens that window separately from the
    // graphics window. It shows the number of correct answers out of 3, once: later clicks no
    // longer check or count this answer.
    Microsoft.SmallBasic.Library.TextWindow.Write(result);
    // Removes the last subscribed handler, leaving the "next" button on screen with no handler
    // behind it.
    Microsoft.SmallBasic.Library.Controls.ButtonClicked -= new Microsoft.SmallBasic.Library.SmallBasicCallback(buttonclickedquestion4);
  }
}
