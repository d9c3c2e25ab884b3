/*
 * Compares three ways of adding the two short.MaxValue fields: a checked narrowing cast, an
 * unchecked one, and plain int addition. Each returns its result as int.
 */
using System;

namespace CheckedOperator
{
    public class OverflowDemo
    {
        // declare x and y as short so overflow exception happens earlier

        short x =short.MaxValue, y=short.MaxValue;
        public int CheckedOverFlow()
        {
            int result = 0;
            try
            {
                // The sum is computed in int (65534), and checked makes the cast to short throw,
                // so result stays 0.
                result = checked((short)(x + y));
            }
            catch (OverflowException ex)
            {
                Console.WriteLine(ex.ToString());
            }

            return result;
        }
        public int UnCheckedOverFlow()
        {
            int result = 0;
            try
            {
                // Narrowing 65534 to short without checking wraps it to -2.
                result = ( short )(x + y); // default code runs in unchecked model
            }
            catch (OverflowException ex)
            {
                Console.WriteLine(ex.ToString());
            }

            return result;
        }
        public int Normal()
        {
            int result = 0;
            try
            {
                // Nothing is narrowed here, so 65534 is returned.
                result = x + y; 
            }
            catch (OverflowException ex)
            {
                Console.WriteLine(ex.ToString());
            }
            return result;
        }
    }
}
