/*
 * Runs only the unchecked case, printing -2, then waits for a line of input.
 */
using System;

namespace CheckedOperator
{
    class Program
    {
        static void Main(string[] args)
        {
            OverflowDemo c = new OverflowDemo();
            Console.WriteLine("UnChecked output value is: {0}", c.UnCheckedOverFlow());
            Console.ReadLine();
        }
    }
}
