/*
 * Reads an integer and prints its distance from 10 using the conditional operator.
 */
using System;

namespace ConditionalOperator
{
    class Program
    {
        static void Main(string[] args)
        {
            int a, b, c;
            a = 10;
            b = 0;
            c = 0;
            Console.Write("Enter the number j:");
            b = (Convert.ToInt32(Console.ReadLine()));
            // Subtracting the smaller value keeps c non-negative: input 3 gives 10 - 3 = 7.
            c = (b > a) ? (b - a) : (a - b);
            Console.WriteLine("kq={0}", c);
            // Waits for Enter before exiting.
            Console.ReadLine();
        }
    }
}
