/*
 * Unboxes the provider's object to int and prints it.
 */
using System;

namespace CastOperator
{
    class Program
    {
        static void Main(string[] args)
        {
            ObjectValueProvider objectValueProvider = new ObjectValueProvider();
            int i;
            // Unboxing needs the exact boxed type, so a non-int would throw InvalidCastException.
            i = (int)objectValueProvider.getObject();
            Console.WriteLine("i ={0}", i);
            // Blocks until a line is entered before exiting.
            Console.ReadLine();
        }
    }
}
