/// <summary>
/// Entry point: Main creates a Greeter and calls its PrintHello method once.
/// </summary>
class Program
{
  static void Main() {
    Greeter greeter = new Greeter();
    greeter.PrintHello();
  }
}
