/*
 * Reads two integers from the console and prints the larger minus the smaller, treating an empty
 * second entry as 1.
 */
using System;

namespace ConvertDataType {
    class Program {
        static void Main(string[] args) {
            int num1 = 0;
            int num2 = 0;
            Console.Write("Enter the first number:");
            string strNum1 = Console.ReadLine();
            if (strNum1 != "") num1 = Convert.ToInt32(strNum1);
            Console.Write("Enter the second number:");
            string strNum2 = Console.ReadLine();
            if (strNum2 != "" && strNum2!=null) {
                num2 = Convert.ToInt32(strNum2);
            }
            else {
                num2 = 1;
            }
            Console.WriteLine();
            // Subtracts the smaller number from the larger, so entering 3 and 8 prints 8-3=5.
            if (num1 < num2) {
                Console.WriteLine("{0}-{1}={2}", num2, num1, num2 - num1);
            }
            else {
                Console.WriteLine("{0}-{1}={2}", num1, num2, num1 - num2);
            }
            // Waits for Enter so the output stays visible.
            Console.ReadLine();
        }
    }
}
