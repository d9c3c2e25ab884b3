/*
 * Sets quantity and price on an invoice, computes tax and net amount, then prints the amount
 * through a subclass that reads the protected field Sum fills.
 */
using System;
using System.Linq;

namespace protectecvariable {
    class Program {
        static void Main(string[] args) {
            PrintableInvoice cs = new PrintableInvoice();

            cs.qtty = 10;
            cs.price = 10.5F;
            System.Console.WriteLine("Qty={0},Price={1}", cs.qtty, cs.price);

            cs.Sum();

            cs.Print();

            System.Console.ReadLine();
        }
    }

    public class Invoice {
        public int qtty = 0;
        public float price = 0;

        private float tax = 0;
        protected float amount = 0;

        public void Sum() {
            // Tax is a tenth of the gross; for 10 × 10.5 = 105, tax is 10.5 and amount is 94.5.
            tax = qtty * price * (float)0.1;
            amount = (qtty * price) - tax;
            System.Console.WriteLine("Tax={0}", tax);
        }
    }
    class PrintableInvoice : Invoice {
        public void Print() {
            // Shows 0 unless Sum ran first.
            System.Console.WriteLine("Amount={0}", amount);
        }
    }
}
