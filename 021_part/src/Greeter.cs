/*
 * Writes a fixed greeting line to the console when PrintHello is called.
 */
using System;

class Greeter
{
    public void PrintHello()
    {
        Console.WriteLine("Hello C# 2005");
    }
}
