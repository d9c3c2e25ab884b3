/*
 * Changes a new person's age from 30 to 35, prints it, then waits for an input line.
 */
using System;

namespace TestInternal
{
    class Program
    {
        static void Main(string[] args)
        {
            Person obj = new Person();
            obj.Age = 35;
            Console.WriteLine(obj.Age);

            Console.ReadLine();
        }
    }
}
