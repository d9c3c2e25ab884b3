/*
 * Adds 10 and 20 via Calculator and prints ij=30.
 */
using System;

namespace myMethodComment
{
    class Program
    {
        static void Main(string[] args)
        {
            Calculator x = new Calculator();
            int exam = x.Add(10, 20);
            Console.WriteLine("ij={0}", exam);
            // Blocks until Enter so the output stays visible.
            Console.ReadLine();

        }
    }
}
