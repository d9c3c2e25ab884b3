/*
 * Prints one folder path twice, verbatim then escaped; both outputs are identical.
 */
using System;

namespace SpecialCharacter
{
    class Program
    {
        static void Main(string[] args)
        {
            string path = @"C:\Program Files\Projects";
            Console.WriteLine(path);
            path = "C:\\Program Files\\Projects";
            Console.WriteLine(path);
            // Waits for Enter before exiting.
            Console.ReadLine();
        }
    }
}
