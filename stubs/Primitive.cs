// Stand-in for the Small Basic library: the Primitive members that the program calls.
using System;
using System.Globalization;

namespace Microsoft.SmallBasic.Library
{
  // A value kept as text that reads as a number where the text is one.
  public struct Primitive
  {
    private readonly string text;
    
    public Primitive(string text)
    {
      this.text = text;
    }
    
    public static implicit operator Primitive(string text)
    {
      return new Primitive(text);
    }
    
    public static implicit operator Primitive(double number)
    {
      return Number((decimal)number);
    }
    
    public static Primitive operator +(Primitive left, Primitive right)
    {
      decimal leftNumber;
      decimal rightNumber;
      if (left.TryGetNumber(out leftNumber) && right.TryGetNumber(out rightNumber))
      {
        return Number(leftNumber + rightNumber);
      }
      return new Primitive(left.text + right.text);
    }
    
    public static Primitive operator /(Primitive left, Primitive right)
    {
      return Number(left.GetNumber() / right.GetNumber());
    }
    
    public static Primitive operator ==(Primitive left, Primitive right)
    {
      return new Primitive(left.EqualTo(right).ToString());
    }
    
    public static Primitive operator !=(Primitive left, Primitive right)
    {
      return new Primitive((!left.EqualTo(right)).ToString());
    }
    
    public static bool ConvertToBoolean(Primitive primitive)
    {
      return string.Equals(primitive.text, "True", StringComparison.OrdinalIgnoreCase);
    }
    
    public override string ToString()
    {
      return text;
    }
    
    internal static Primitive Number(decimal number)
    {
      return new Primitive(number.ToString(CultureInfo.InvariantCulture));
    }
    
    private bool TryGetNumber(out decimal number)
    {
      return decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number);
    }
    
    internal decimal GetNumber()
    {
      decimal number;
      TryGetNumber(out number);
      return number;
    }
    
    private bool EqualTo(Primitive other)
    {
      decimal number;
      decimal otherNumber;
      if (TryGetNumber(out number) && other.TryGetNumber(out otherNumber))
      {
        return number == otherNumber;
      }
      return string.Equals(text, other.text, StringComparison.OrdinalIgnoreCase);
    }
  }
}
