/*
 * Prints one instance's tax rate and the static amount, then waits for input.
 */
using System;

namespace staticclass
{
    class Program
    {
        static void Main(string[] args)
        {
            OrderPricing obj = new OrderPricing();
            Console.WriteLine("Tax={0}",obj.tax);
            // Static fields are read through the class: 110 * 100f gives 11000.
            Console.WriteLine("Amount={0}",OrderPricing.qtty*OrderPricing.price);
            Console.ReadLine();
        }
    }
}
