/*
 * Prints a heading and the values 0 through 9, then waits for input.
 */
using System;

namespace DoProject
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("do statement");
            int a = 0;
            // The test comes after the body, so the body runs at least once.
            do
            {
                Console.WriteLine("x={0}", a);
                a++;
            }
            while (a < 10);
            Console.ReadLine();
        }
    }
}
