/*
 * Holds two compile-time integer constants beside a mutable X and Y pair.
 */
namespace constants
{
    public class Coordinates
    {
        public const int FirstValue = 5;
        public const int SecondValue = 10;
        public int X;
        public int Y;
    }
}
