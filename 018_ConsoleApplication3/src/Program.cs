/*
 * Parses one console input line as an integer and returns it as the process exit code.
 */
using System;

namespace ConsoleApplication3
{
    class Program
    {
        static int Main(string[] args)
        {

            int value = 0;
            // Text that is not an integer throws FormatException.
            value = Convert.ToInt32(System.Console.ReadLine());
            return value;
        }
    }
}
