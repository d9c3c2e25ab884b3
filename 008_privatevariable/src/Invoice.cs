/*
 * Prints a 10% tax on fixed private quantity and price fields, and the amount left after
 * subtracting it.
 */
using System;

namespace privatevariable
{
    class Invoice
    {
        int qtty = 100;
        float price = 20.5f;

        public void Sum()
        {
            float itax;
            float iamount;

            // With 100 and 20.5 the total is 2050, so tax is about 205 and amount about 1845.
            itax = (qtty * price) * .10f;
            iamount = (qtty * price) - itax;

            Console.WriteLine("Tax={0}", itax);
            Console.WriteLine("Amount={0}", iamount);
        }
    }
}
