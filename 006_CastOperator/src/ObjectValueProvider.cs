/*
 * Hands back the int 10 boxed as an object.
 */
namespace CastOperator
{
    public class ObjectValueProvider
    {
        public object getObject()
        {
            object obj = null;
            obj = 10;
            return obj;
        }
    }
}
