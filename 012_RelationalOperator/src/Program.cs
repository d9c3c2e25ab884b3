using System;

namespace RelationalOperator
{
    /// <summary>
    /// Console demo of == and !=: on boxed values they compare references, on strings they compare
    /// contents.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            // Relational Operators
            // Equals '=='
            // Not Equals '!='

            Console.WriteLine(5 == 8);

            //Boxing
            //object is an actual type but an object of type object can be used to store values of any given type   

            object a = 1;
            // Each assignment boxes separately, so a and b hold different objects even though both
            // contain 1.
            object b = 1;

            // Even though the two contents are the same, the references are distinct
            // a and b are both of dynamic type int (the object references are on the call stack but the actual objects are on the Heap).
            // This means they are both separate boxes in the heap.
            Console.WriteLine(a != b); // prints True 

            // Two strings with the same contents
            string c = "hello";
            // Same literal as c; the casts below make != compare references.
            string d = "hello";

            // string overloads != to compare the contents
            Console.WriteLine(c != d); // prints False

            // Identical string literals are interned, so both variables refer to the same object
            Console.WriteLine((object)c != (object)d); // prints False


            // Keeps the console window open until Enter is pressed.
            Console.ReadLine();
        }
    }
}
