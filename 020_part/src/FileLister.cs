/*
 * Prints the full path of each file directly under the C drive root, then waits for Enter.
 */
using System;
using System.Collections.Generic;
using System.IO;

class FileLister
{
    static void Main()
    {
        Console.WriteLine("List of File");
        string iPath;

        // Subfolders are not searched.
        string[] arrDir = Directory.GetFiles(@"C:\");

        for (int i = 0; i < arrDir.Length; i++)
        {
            iPath = arrDir[i];
            Console.WriteLine(iPath);
        }
        Console.ReadLine();
    }
}
