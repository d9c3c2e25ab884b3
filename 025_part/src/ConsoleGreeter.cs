/*
 * Prints a greeting, then blocks until a line is entered before exiting.
 */
using System;

class ConsoleGreeter
{
    private static void Main(string[] args)
    {
        System.Console.WriteLine("Hello C# 2005");
        System.Console.ReadLine();
    }
}
