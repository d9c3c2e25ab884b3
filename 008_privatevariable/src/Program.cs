/*
 * Prints one invoice's tax and amount, then waits for a line of input before exiting.
 */
using System;

namespace privatevariable
{
    class Program
    {
        static void Main(string[] args)
        {
            Invoice c = new Invoice();
            c.Sum();
            Console.ReadLine();
        }
    }
}
