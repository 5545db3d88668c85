// Stand-in for the Small Basic library: the TextWindow members that the program calls, on the console.
using System;

namespace Microsoft.SmallBasic.Library
{
  public static class TextWindow
  {
    private static bool visible;
    
    public static Primitive Title
    {
      set
      {
        Console.Title = value.ToString();
      }
    }
    
    public static Primitive ForegroundColor
    {
      set
      {
        Console.ForegroundColor = (ConsoleColor)Enum.Parse(typeof(ConsoleColor), value.ToString(), true);
      }
    }
    
    public static void Show()
    {
      visible = true;
    }
    
    public static void WriteLine(Primitive data)
    {
      Console.WriteLine(data.ToString());
    }
    
    // The number on the next line, or 0 when it is not a number or input has ended.
    public static Primitive ReadNumber()
    {
      return Primitive.Number(new Primitive(Console.ReadLine()).GetNumber());
    }
    
    public static void PauseIfVisible()
    {
      if (visible)
      {
        Console.WriteLine("Press Enter to continue...");
        Console.ReadLine();
      }
    }
  }
}
