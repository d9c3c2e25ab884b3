/*
 * Pricing values: a per-instance tax rate, plus quantity and price shared by every instance.
 */
namespace staticclass
{
    public class OrderPricing
    {
         public float tax = 0.1f;
      public static int qtty = 110;
      public static float price = 100f;
    }
}
