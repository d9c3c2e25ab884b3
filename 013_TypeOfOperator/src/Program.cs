/*
 * Lists the names of Class1's public fields and methods through reflection, then waits for a line
 * of input.
 */
using System;
using System.Reflection;
namespace TypeOfOperator
{
    class Program
    {
        static void Main(string[] args)
        {
            Type t = typeof(Class1);
           foreach(FieldInfo f in t.GetFields())
            {
                Console.WriteLine("Field is "+f.Name + ".");
            }
            
            // Also lists public methods inherited from Object, such as ToString.
            foreach (MethodInfo m in t.GetMethods())
            {
                Console.WriteLine("Method is " + m.Name + ".");
            }
            Console.ReadLine();  
        }
    }
}
