/*
 * Holds a pair of integer coordinates as public fields starting at zero.
 */
using System;

namespace GenericsProject
{
    public class Point
    {
        public Int32 X = 0;
        public Int32 Y = 0;
    }
}
