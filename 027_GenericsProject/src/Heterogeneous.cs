/*
 * Builds GenericList instances for int, string and Point, then prints a mixed ArrayList of two
 * ints and a string, and waits for Enter before exiting.
 */
using System;
using System.Collections;

namespace GenericsProject
{
    class Program
    {
        static void Main(string[] args)
        {
            GenericList<int> g1 = new GenericList<int>();
            GenericList<string> g2 = new GenericList<string>();
            GenericList<Point> g3 = new GenericList<Point>();
            ArrayListType();
            System.Console.ReadLine();
        }
        //notice this is the arraylist
        private static void ArrayListType()
        {
            ArrayList a = new ArrayList();
            a.Add(100);//boxing
            a.Add(1000);
            // ArrayList stores object, so a string sits beside the boxed ints without any compile
            // error.
            a.Add("Hello Generics Type");
            Object value;
            foreach (var temp in a)
            {
                value = temp;
                Console.WriteLine("{0}", value);
            };
        }
    }
    class Sentinel
    {

    }
}
