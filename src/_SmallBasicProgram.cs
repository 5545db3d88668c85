/*
 * Reads from a text window how many voltage-select entries a phone has, then a CPU frequency for
 * each, and prints a suggested range for each entry. Main only calls _Main, which keeps all window
 * work between BeginProgram and EndProgram. The count and the four frequencies are static fields
 * written only in _Main. A count other than 3 or 4 matches neither branch, so the program goes
 * straight to the closing lines.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.SmallBasic.Library;
using Microsoft.SmallBasic.Library.Internal;

internal sealed class _SmallBasicProgram
{
  private static Primitive vselCount;
  
  private static Primitive frequency1;
  
  private static Primitive frequency2;
  
  private static Primitive frequency3;
  
  private static Primitive frequency4;
  
  private static void Main()
  {
    _Main();
  }
  
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void _Main()
  {
    SmallBasicApplication.BeginProgram();
    TextWindow.Show();
    TextWindow.Title = "Vsel calculator";
    TextWindow.ForegroundColor = "Red";
    TextWindow.WriteLine("IT WORKS ON MOTOROLA DEFY! FOR OTHER PHONES, USE AT YOUR OWN COST!!!");
    TextWindow.ForegroundColor = "white";
    TextWindow.WriteLine("Calculate your Vsel!");
    TextWindow.ForegroundColor = "Green";
    TextWindow.WriteLine("If your smartphone has 3 Vsels, type 3 else type 4!!!");
    TextWindow.ForegroundColor = "white";
    TextWindow.WriteLine("Input how many Vsels your smartphone has:");
    vselCount = TextWindow.ReadNumber();
    // Only an entered value equal to 3 takes this branch.
    if (Primitive.ConvertToBoolean(vselCount == "3"))
    {
      TextWindow.WriteLine("Input your CPU frequency for Vsel 1:");
      frequency1 = TextWindow.ReadNumber();
      TextWindow.WriteLine("Input your CPU frequency for Vsel 2:");
      frequency2 = TextWindow.ReadNumber();
      TextWindow.WriteLine("Input your CPU frequency for Vsel 3:");
      frequency3 = TextWindow.ReadNumber();
      // The range runs from frequency/20 up to that value plus 4, so 1000 gives 50 to 54. The
      // inner parentheses are needed: without them, C# would join "4" to the text and print 504.
      TextWindow.WriteLine("Your ideal Vsel 1 is between " + frequency1 / 20D + " and " + (frequency1 / 20D + 4D));
      TextWindow.WriteLine("Your ideal Vsel 2 is between " + frequency2 / 20D + " and " + (frequency2 / 20D + 4D));
      TextWindow.WriteLine("Your ideal Vsel 3 is between " + frequency3 / 20D + " and " + (frequency3 / 20D + 4D));
    }
    // This is a separate if, not an else; the two tests cannot both hold because vselCount has a
    // single value.
    if (Primitive.ConvertToBoolean(vselCount == "4"))
    {
      // Same steps as the three-entry branch, with a fourth frequency read and printed.
      TextWindow.WriteLine("Input your CPU frequency for Vsel 1:");
      frequency1 = TextWindow.ReadNumber();
      TextWindow.WriteLine("Input your CPU frequency for Vsel 2:");
      frequency2 = TextWindow.ReadNumber();
      TextWindow.WriteLine("Input your CPU frequency for Vsel 3:");
      frequency3 = TextWindow.ReadNumber();
      TextWindow.WriteLine("Input your CPU frequency for Vsel 4:");
      frequency4 = TextWindow.ReadNumber();
      TextWindow.WriteLine("Your ideal Vsel 1 is between " + frequency1 / 20D + " and " + (frequency1 / 20D + 4D));
      TextWindow.WriteLine("Your ideal Vsel 2 is between " + frequency2 / 20D + " and " + (frequency2 / 20D + 4D));
      TextWindow.WriteLine("Your ideal Vsel 3 is between " + frequency3 / 20D + " and " + (frequency3 / 20D + 4D));
      TextWindow.WriteLine("Your ideal Vsel 4 is between " + frequency4 / 20D + " and " + (frequency4 / 20D + 4D));
    }
    // The six empty lines set the closing text apart from the results.
    TextWindow.WriteLine("");
    TextWindow.WriteLine("");
    TextWindow.WriteLine("");
    TextWindow.WriteLine("");
    TextWindow.WriteLine("");
    TextWindow.WriteLine("");
    TextWindow.ForegroundColor = "Blue";
    TextWindow.WriteLine("CREATED BY SAMPLEAUTHOR FOR XDA DEVELOPERS!");
    TextWindow.WriteLine("Version 1.1");
    TextWindow.ForegroundColor = "White";
    // Keeps the window open until a key is pressed, before the program ends.
    TextWindow.PauseIfVisible();
    SmallBasicApplication.EndProgram();
  }
}
