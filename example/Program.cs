/*
 * Wires five services to one shared session and one event aggregator, then runs a fixed sequence
 * of awaited calls against the API named on the command line and prints each result. Two
 * subscriptions made before any call echo errors the services publish to the console, and log
 * output goes through a small console logger. The last call is wrapped so that its exception is
 * printed instead of ending the program, and the exit code stays 0.
 */
using System;
using System.Threading.Tasks;

using Prism.Events;
using Prism.Logging;

using ZALNOVIO.Client.Services;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Interfaces.EventsAndNotifications;

namespace ZALNOVIO.Example
{
    /// <summary>
    /// Does the desktop client's part against a web API: logs in, probes the server, loads
    /// computers and the application version, checks the licence and shows one failed call.
    /// </summary>
    public static class Program
    {
        public static async Task<int> Main(string[] args)
        {
            // Fewer than three arguments prints the usage line and exits with 1; any arguments
            // after the third are ignored.
            if (args.Length < 3)
            {
                Console.WriteLine("Usage: Example <api url> <user> <password>");
                return 1;
            }

            var events = new EventAggregator();
            var logger = new ConsoleLogger();
            // new Uri throws UriFormatException when the first argument is not an absolute URI,
            // before any service is built.
            var session = new FormsAuthenticationAssistant(new Uri(args[0]));
            var accounts = new AccountService(logger, events, session);
            var echo = new EchoService(logger, events, session);
            var computers = new ComputerService(logger, events, session);
            var configuration = new ConfigurationService(logger, events, session);
            var licensing = new LicensingService(logger, events, session);

            // Subscribing here, before any call, means an error published by any later call
            // reaches the console.
            events.GetEvent<ServiceErrorEvent>().Subscribe(message => Console.WriteLine("published error: " + message));
            // Both handlers print the same prefix, so the console does not show which of the two
            // events fired.
            events.GetEvent<ShowMessageBoxEvent>().Subscribe(message => Console.WriteLine("published error: " + message));

            var login = await accounts.Login(args[1], args[2]);
            Console.WriteLine("logged in as {0}, token expires in {1} s", args[1], login.ExpiresIn);

            var answer = await echo.TestGet();
            Console.WriteLine("echo answered: {0}", answer != null);

            var list = await computers.GetComputers();
            Console.WriteLine("computers: {0}", list.Count);

            var version = await configuration.GetApplicationVersion();
            Console.WriteLine("application version: {0}", version == null ? "(none)" : version.Version);

            var licence = await licensing.VerifyLicense();
            Console.WriteLine("licence valid: {0}", licence.IsValid);

            try
            {
                await computers.GetComputerById(999);
            }
            catch (Exception ex)
            {
                Console.WriteLine("loading computer 999 failed: {0}", ex.Message);
            }

            return 0;
        }

        /// <summary>
        /// Writes each log message to the console as [category/priority] message.
        /// </summary>
        private sealed class ConsoleLogger : ILoggerFacade
        {
            /// <summary>
            /// Enum names are printed, so a message logged with Category.Exception and
            /// Priority.High shows as [Exception/High] followed by the message.
            /// </summary>
            public void Log(string message, Category category, Priority priority)
            {
                Console.WriteLine("[{0}/{1}] {2}", category, priority, message);
            }
        }
    }
}
