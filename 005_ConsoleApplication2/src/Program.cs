/*
 * Prints a greeting with the first argument, then waits for input.
 */
using System;

namespace ConsoleApplication2
{
  class Program
  {
    static void Main(string[] args)
    {
      // Empty when no arguments are given, so args[0] is never read.
      String newstr = (args.Length == 0) ? "" : args[0];
      Console.WriteLine("Hello C# 2005 \r\n" + newstr);
      Console.ReadLine();
    }
  }
}
