/*
 * Squares a Point's x field in place through a pointer and prints both fields, so x=5, y=6 prints
 * x=25,y=6.
 */
using System;

namespace FixedStatement
{
    class Program
    {
        unsafe static void Main(string[] args)
        {
            Console.WriteLine("fixed statement");
            Point point = new Point();
            point.x = 5;
            point.y = 6;
            // Point is a class on the managed heap, so fixed pins it while the pointer is in use.
            fixed (int* p = &point.x)
            {
                SquarePtrParam(p);
            }
            Console.WriteLine("x={0},y={1}", point.x, point.y);
            Console.ReadLine();
        }

        unsafe static void SquarePtrParam(int* p)
        {
            *p *= *p;
        }
    }

    class Point
    {
        public int x;
        public int y;
    }
}
