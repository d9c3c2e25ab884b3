/*
 * Prompts for a folder path and prints each immediate subfolder's full path, one per line.
 */
using System;
using System.IO;
namespace ListFiles
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.Write("Enter the path: ");
            string path = Console.ReadLine();
            // Empty input falls back to the default folder.
            if(path.Equals(""))
            {
                path = @"C:\Program Files\Projects";
            }

            string[] folders;
            string folderName;

            Console.WriteLine("Folders of {0}: ", path);
            // Lists only direct children; a nonexistent path throws.
            folders = Directory.GetDirectories(path);

            for (int i = 0; i < folders.Length; i++)
            {
                folderName = folders[i];
                Console.WriteLine(folderName);
            }

            // Waits for Enter before exiting.
            Console.ReadLine();
        }
    }
}
