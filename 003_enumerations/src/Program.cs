/*
 * Prints the numbers of two Days members and the name of one TransactionType member, then waits
 * for input.
 */
using System;

namespace enumerations
{
    class Program
    {
        /// <summary>
        /// Sun=1 makes later members count up from it, so Sat is 7.
        /// </summary>
        private enum Days { Sun=1, Mon, Tue, Wed, Thu, Fri, Sat};
        static void Main()
        {
            int sat = (int)Days.Sat;
            int sun = (int)Days.Sun;
            Console.WriteLine("Sat = {0}", sat);
            Console.WriteLine("Sun = {0}", sun);
            AccessEnum();
            Console.ReadLine();
        }
        static void AccessEnum()
        {
            Console.WriteLine("TransactionType");
            Console.WriteLine("Vendor={0}", TransactionType.Vendor);
        }

    }
}
