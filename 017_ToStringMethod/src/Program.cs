/*
 * Reads two integers from the console and prints their difference and sum, each converted to text
 * a different way.
 */
using System;

namespace ToStringMethod
{
    class Program
    {
        static void Main(string[] args)
        {
            int i = 0, j = 0;
            Console.Write("Enter the first number:");
            string str = Console.ReadLine();
            // An empty line keeps 0, while non-numeric text makes Convert.ToInt32 throw.
            if (str != "")
                i = Convert.ToInt32(str);

            Console.Write("Enter the second number:");
            str = Console.ReadLine();
            if (str != "")
                j = Convert.ToInt32(str);


            Console.WriteLine();
            Console.WriteLine("i-j=" + (i - j).ToString());

            Console.WriteLine("i+j=" + Convert.ToString(i + j));


            // Waits for Enter before the program exits.
            Console.ReadLine();
        }
    }
}
