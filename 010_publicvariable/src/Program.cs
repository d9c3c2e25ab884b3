/*
 * Fills in an order line's quantity and price, then prints both and their product.
 */
using System;

namespace publicvariable
{
    class Program
    {
        static void Main(string[] args)
        {
            OrderLine A = new OrderLine();
            A.Quantity = 10;
            A.price = 10.5f;
            Console.WriteLine("Qty={0},Price={1}", A.Quantity, A.price);
            // Quantity is promoted to float here, so 10 * 10.5 prints 105.
            Console.WriteLine("Amount={0}", A.Quantity * A.price);
            Console.ReadLine();
        }
    }
}
