// A replacement for the app's SOAP web service and picture server, for running and testing the app here:
// `dotnet run --project stubs/MVTWS [baseAddress]` serves on 127.0.0.1 until the process is killed.
using System;
using System.Threading;

namespace MVTWS
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            string baseAddress = args.Length > 0 ? args[0] : "http://127.0.0.1:8090/";
            using (MVTWSServer server = new MVTWSServer(baseAddress))
            {
                server.Start();
                Console.WriteLine("MVTWS listening on " + server.BaseAddress + " (SOAP at " + server.BaseAddress + "MVTWS.asmx)");
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
