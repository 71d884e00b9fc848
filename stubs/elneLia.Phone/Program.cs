// Stands in for the phone's launcher: starts the phone, has the app start put the app on it (Start/AppStart.cs), then
// reads commands from standard input and writes each screen to standard output.
using System;

namespace elneLia.Phone
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var phone = new Phone();
            Start.AppStart.Start(phone);
            phone.Run(Console.In, Console.Out, Console.IsInputRedirected);
            return 0;
        }
    }
}
