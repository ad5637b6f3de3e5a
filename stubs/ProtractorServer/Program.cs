// Stand-in for the product's API server (not in this source): a console program that serves
// IProtractorAPI on net.tcp://127.0.0.1:<port>/ProtractorAPI and the connection test's HTTP probes,
// until Enter is pressed (or, without a console, until it is stopped).
//   mono ProtractorServer.exe [--port N] [--http PREFIX] [--data FOLDER]
// Defaults come from ProtractorServer.exe.config (Port, HttpPrefix; an empty prefix starts no
// HTTP listener) and the Data folder beside the program.
using System;
using System.Configuration;
using System.Threading;

namespace ProtractorServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = int.Parse(ConfigurationManager.AppSettings["Port"] ?? "8095");
            string httpPrefix = ConfigurationManager.AppSettings["HttpPrefix"] ?? string.Empty;
            string dataFolder = ProtractorAPIServer.DefaultDataFolder;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--http": httpPrefix = args[i + 1]; break;
                    case "--data": dataFolder = args[i + 1]; break;
                    default:
                        Console.Error.WriteLine("Usage: ProtractorServer.exe [--port N] [--http PREFIX] [--data FOLDER]");
                        return 2;
                }
            }

            using (ProtractorAPIServer server = new ProtractorAPIServer(port, dataFolder))
            {
                server.Start();
                HttpProbeListener probes = httpPrefix.Length > 0 ? HttpProbeListener.Start(httpPrefix) : null;
                Console.WriteLine("API server listening on " + server.Url);
                if (probes != null)
                {
                    Console.WriteLine("HTTP probes answered on " + httpPrefix);
                }
                Console.WriteLine("Licence requests are refused; press Enter to stop.");
                if (Console.In.ReadLine() == null)
                {
                    // No console input (started in the background): serve until killed.
                    Thread.Sleep(Timeout.Infinite);
                }
                if (probes != null)
                {
                    probes.Stop();
                }
            }
            return 0;
        }
    }
}
