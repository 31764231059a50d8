// Stand-in for the fiscal hub: started as FiscalHub.exe PORT, serves until it is stopped.
using System;
using System.Threading;

namespace FiscalHub
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port;
            if (args.Length != 1 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: FiscalHub PORT");
                return 2;
            }

            using (HubServer server = new HubServer(port))
            {
                Console.WriteLine("FiscalHub listening on " + server.BaseUrl);
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
