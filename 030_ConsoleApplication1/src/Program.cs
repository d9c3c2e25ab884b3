/*
 * Prints one greeting, then waits for input before exiting.
 */
using System;

namespace ConsoleApplication1
{
    class Program
    {
        static void Main()
        {
            Console.WriteLine("Hello C# 2005");
            // Blocks until a line is entered, so the window stays open.
            Console.ReadLine();
        }
    }
}
