// Stand-in for the Small Basic library: the SmallBasicApplication members that the program calls.
using System;

namespace Microsoft.SmallBasic.Library.Internal
{
  public static class SmallBasicApplication
  {
    public static void BeginProgram()
    {
      Console.ResetColor();
    }
    
    public static void EndProgram()
    {
      Console.ResetColor();
    }
  }
}
