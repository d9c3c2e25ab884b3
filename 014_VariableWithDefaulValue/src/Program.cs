/*
 * Prints an int initialized to zero, then waits for an input line.
 */
using System;

namespace VariableWithDefaulValue
{
    class Program
    {
        static void Main(string[] args)
        {
           
            int value= 0;
            // The {0} placeholder takes value, so this prints k=0.
            Console.WriteLine("k={0}",value); 
            Console.ReadLine();  

        }
    }
}
