// Stand-in for the product's web API, which is not available here.
using System;
using System.Threading;

namespace ZALNOVIO.Stubs.ApiServer
{
    /// <summary>
    /// Runs the <see cref="ApiServer"/> from the command line.
    /// </summary>
    public class Program
    {
        /// <summary>
        /// Entry point: &lt;port&gt; &lt;dataFolder&gt; [expiresIn=3600] [clientId] [clientSecret].
        /// </summary>
        public static int Main(string[] args)
        {
            int port;
            if (args.Length < 2 || !int.TryParse(args[0], out port))
            {
                Console.WriteLine("Usage: ApiServer <port> <dataFolder> [expiresIn=3600] [clientId] [clientSecret]");
                return 1;
            }

            int expiresIn = 3600;
            if (args.Length > 2)
            {
                int.TryParse(args[2], out expiresIn);
            }

            string clientId = args.Length > 3 ? args[3] : "client";
            string clientSecret = args.Length > 4 ? args[4] : "secret";

            using (ManualResetEvent stop = new ManualResetEvent(false))
            using (ApiServer server = new ApiServer(port, args[1], expiresIn, clientId, clientSecret))
            {
                Console.CancelKeyPress += (sender, e) =>
                {
                    e.Cancel = true;
                    stop.Set();
                };
                server.Start();
                Console.WriteLine("Listening on http://127.0.0.1:" + port + "/");
                stop.WaitOne();
            }

            return 0;
        }
    }
}
