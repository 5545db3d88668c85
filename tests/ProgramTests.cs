/*
 * Runs the Small Basic program end to end by swapping the console's input and output for strings,
 * feeding a Vsel count followed by one reading per line. Each test then checks selected output
 * lines by their index, so the assertions depend on the program's fixed line layout.
 */
using System;
using System.IO;
using Xunit;

public class ProgramTests
{
  private static string[] Run(string input)
  {
    StringWriter output = new StringWriter();
    // Console input and output are process-wide, so this works because the tests in one xUnit
    // class run one after another.
    Console.SetIn(new StringReader(input));
    Console.SetOut(output);
    _SmallBasicProgram._Main();
    return output.ToString().Split(Environment.NewLine);
  }
  
  [Fact]
  public void ThreeVselsPrintThreeRanges()
  {
    // The expected bounds are each reading divided by 20, with the upper bound 4 higher: 1010
    // gives 50.5 and 54.5.
    string[] lines = Run("3\n1000\n1010\n2000\n");
    Assert.Equal("Your ideal Vsel 1 is between 50 and 54", lines[7]);
    Assert.Equal("Your ideal Vsel 2 is between 50.5 and 54.5", lines[8]);
    Assert.Equal("Your ideal Vsel 3 is between 100 and 104", lines[9]);
    Assert.Equal("CREATED BY SAMPLEAUTHOR FOR XDA DEVELOPERS!", lines[16]);
  }
  
  [Fact]
  public void FourVselsPrintFourRanges()
  {
    string[] lines = Run("4\n1000\n1100\n1200\n1300\n");
    Assert.Equal("Your ideal Vsel 1 is between 50 and 54", lines[8]);
    Assert.Equal("Your ideal Vsel 4 is between 65 and 69", lines[11]);
    Assert.Equal("CREATED BY SAMPLEAUTHOR FOR XDA DEVELOPERS!", lines[18]);
  }
  
  [Fact]
  public void OtherCountGoesStraightToFooter()
  {
    string[] lines = Run("5\n1000\n");
    Assert.Equal("Input how many Vsels your smartphone has:", lines[3]);
    Assert.Equal("CREATED BY SAMPLEAUTHOR FOR XDA DEVELOPERS!", lines[10]);
    Assert.Equal("Version 1.1", lines[11]);
  }
}
