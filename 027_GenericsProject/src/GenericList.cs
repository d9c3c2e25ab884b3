namespace GenericsProject
{
    /// <summary>
    /// T is unconstrained, so value types, strings and classes like Point all close this type.
    /// </summary>
    public class GenericList<T>
    {
        //this will not be called anywhere
        private void Add(T input) { }
    }
}
