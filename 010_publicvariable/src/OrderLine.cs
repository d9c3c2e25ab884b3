namespace publicvariable
{
    /// <summary>
    /// Quantity and price are public fields, so any caller can set them directly; tax is private.
    /// </summary>
    public class OrderLine
    {
        //Declare two public fields
        public int Quantity = 0;
        public float price = 0;
        //Declare one private field
        private float tax=0;
    }
}
