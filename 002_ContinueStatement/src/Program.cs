using System;

namespace ContinueStatement
{
    class Program
    {
        static void Main(string[] args)
        {
            //initilaize an integer array and a short variable i
            System.Console.WriteLine("Value of Array");
            int[] arrInt = { 4, 2, 5, -7, 4, -8, 9, -10 };
            short i = 0;
            //print the values inside the integer array
            for (; i < arrInt.Length; i++)
            {
                System.Console.WriteLine("arrInt[{0}]={1}", i, arrInt[i]);
            }
            //condition that loop control should filter value of array greater than 0
            System.Console.WriteLine("Use continue statement");
            // Reset because the for loop left i equal to the array length.
            i = 0;
            while (i < arrInt.Length)
            {
                // Zero is not skipped, so it would print along with the negatives.
                if (arrInt[i] > 0)
                {
                    i++;
                    // The index must advance before continue, or the loop would re-test the same
                    // positive element forever.
                    continue;
                }
                System.Console.WriteLine("arrInt[{0}]={1}", i, arrInt[i]);
                i++;
            }
            System.Console.ReadLine();
        }
    }
}
