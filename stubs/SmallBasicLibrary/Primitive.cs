// Stand-in for the graphics library that the program calls: only the members it uses.
namespace Microsoft.SmallBasic.Library
{
  /// <summary>
  /// A value of the program: a text that reads as a number where it is one. The default value,
  /// never assigned, is empty.
  /// </summary>
  public struct Primitive
  {
    /// <summary>
    /// The value's text; null for the default value.
    /// </summary>
    readonly string text;

    /// <summary>
    /// Makes a value holding the given text.
    /// </summary>
    Primitive(string text)
    {
      this.text = text;
    }

    /// <summary>
    /// Makes a value from a text.
    /// </summary>
    public static implicit operator Primitive(string text)
    {
      return new Primitive(text);
    }

    /// <summary>
    /// Makes a value from a whole number.
    /// </summary>
    public static implicit operator Primitive(int number)
    {
      return new Primitive(number.ToString(System.Globalization.CultureInfo.InvariantCulture));
    }

    /// <summary>
    /// Reads the text as a number; false where it is empty or not a number.
    /// </summary>
    bool TryNumber(out decimal number)
    {
      return decimal.TryParse(text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out number);
    }

    /// <summary>
    /// The value as a number, 0 where it is empty or not a number.
    /// </summary>
    internal decimal Number
    {
      get
      {
        decimal number;
        TryNumber(out number);
        return number;
      }
    }

    /// <summary>
    /// Adds two values as numbers.
    /// </summary>
    public static Primitive operator +(Primitive left, Primitive right)
    {
      return new Primitive((left.Number + right.Number).ToString(System.Globalization.CultureInfo.InvariantCulture));
    }

    /// <summary>
    /// True where both values are the same number or, unless both are numbers, the same text.
    /// </summary>
    public static Primitive operator ==(Primitive left, Primitive right)
    {
      decimal leftNumber, rightNumber;
      bool numbers = left.TryNumber(out leftNumber) & right.TryNumber(out rightNumber);
      return (numbers ? leftNumber == rightNumber : left.ToString() == right.ToString()) ? "True" : "False";
    }

    /// <summary>
    /// The opposite of ==.
    /// </summary>
    public static Primitive operator !=(Primitive left, Primitive right)
    {
      return ConvertToBoolean(left == right) ? "False" : "True";
    }

    /// <summary>
    /// True where the value's text is "True", in any case.
    /// </summary>
    public static bool ConvertToBoolean(Primitive value)
    {
      return string.Equals(value.text, "True", System.StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// The value's text, empty for the default value.
    /// </summary>
    public override string ToString()
    {
      return text ?? "";
    }
  }
}
