/*
 * Prints a new object's text form, then waits for Enter.
 */
using System;

namespace DefaultValueOfReference
{
    class Program
    {
        static void Main(string[] args)
        {
            object instance = new object();
            // A plain object prints as its type name, System.Object.
            Console.WriteLine("k={0}", instance);
            Console.ReadLine();
        }
    }
}
