/*
 * Prints the full path of each file directly inside C:\, without subfolders, then waits for Enter.
 */
using System;
using System.IO;

class FileLister
{
    static void Main(string[] args)
    {
        Console.WriteLine("List of File");
        String objFile;
        String[] arrayfile = Directory.GetFiles(@"C:\");
        for (int i = 0; i < arrayfile.Length; i++)
        
        {
            objFile = arrayfile[i];
            Console.WriteLine(objFile);
        }
        // Blocks until Enter so the listing stays visible before the program exits.
        Console.ReadLine();
    }
}
