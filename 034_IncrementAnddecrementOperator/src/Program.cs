/*
 * Raises one integer by one and lowers another by one with postfix operators, printing 11 and 2.
 */
using System;

namespace IncrementAnddecrementOperator
{
    class Program
    {
        static void Main(string[] args)
        {
            int i = 10;
            int j = 3;
            i++;
            Console.WriteLine("i increment 1={0}", i);
            j--;
            Console.WriteLine("j decrement 1={0}", j);
            // Waits for Enter so the console window stays open.
            Console.ReadLine();
        }
    }
}
