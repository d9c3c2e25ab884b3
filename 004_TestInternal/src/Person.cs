/*
 * Holds a person's age, initially 30, accessible only within this assembly.
 */
namespace TestInternal
{
    public class Person
    {

        internal int Age = 30;
    }
}
