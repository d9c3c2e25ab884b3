/*
 * Prints the name and short creation date of each immediate subdirectory of an entered path, then
 * waits for Enter.
 */
using System;
using System.IO;
namespace CustomExceptionProject
{
    class DirectoryLister
    {
        public void CustomException(String strpath)
        {
            Console.WriteLine("Custom Exception");
            try
            {
                DirectoryInfo dir = new DirectoryInfo(strpath);
                DirectoryInfo dInfo;
                DirectoryInfo[] subDirs = dir.GetDirectories();
                foreach (DirectoryInfo dInfo_loopVariable in subDirs)
                {
                    dInfo = dInfo_loopVariable;
                    Console.Write("{0} ", dInfo.Name);
                    Console.WriteLine("{0}", dInfo.CreationTime.ToShortDateString());
                }
                Console.ReadLine();
            }
            catch
            {
                // Any failure in the try block, such as an empty, missing or unreadable path,
                // becomes this exception with fixed text, and the original cause is not kept.
                throw new myException("This is Custom Exception");
            }
        }
    }
}
