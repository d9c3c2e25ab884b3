/*
 * Prints a greeting and the shared company constant, then blocks until a line is entered.
 */
using System;

namespace constants
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Welcome C# 2005");
            Console.WriteLine("Company: {0}", ProjectConstants.company);
            Console.ReadLine();
        }
    }
}
