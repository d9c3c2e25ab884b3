/*
 * Adds 10 and 20 through a class named System in this namespace, then prints and waits for input.
 */
using MySys = AliasOperator.System;
using System;
namespace AliasOperator
{
    class Program
    {
        static void Main(string[] args)
        {
            int result = MySys.Sum(10, 20);
            // global:: is needed because a plain System here would name the local class, not the
            // framework namespace.
            global::System.Console.WriteLine("Console={0}",result);
            Console.ReadLine();
        }
    }
    public static class System
    {
        public static int Sum(int i, int j)
        {
            int k = 0;
            k = i + j;
            return k;
        }
    }
}
