/*
 * Reads a path from the console, has DirectoryLister list it, prints the ErrorMessage of any
 * myException, then waits for Enter before exiting.
 */
using System;
namespace CustomExceptionProject
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Custom Exception");
            DirectoryLister c = new DirectoryLister();
            Console.Write("Enter path: ");
            string path = "";
            path = Console.ReadLine();
            try
            {
                c.CustomException(path);
            }
            catch (myException ex)
            {
                Console.WriteLine("Error!");
                Console.WriteLine(ex.ErrorMessage);
            }
            Console.ReadLine();
        }
    }
}
