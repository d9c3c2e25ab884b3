/*
 * Holds two public integer fields and returns their sum or difference.
 */
namespace TypeOfOperator
{
    public class Class1
    {
        public int i=0,j=0;
        public int sum()
        {
            return (i + j);

        }
       public int sub()
        {
            return (i - j);

        }
    }
}
