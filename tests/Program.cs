using Xunit.Runner.InProc.SystemConsole;

namespace Sdk.Tests
{
    internal static class Program
    {
        /// <summary>
        /// Runs the tests without ConsoleRunner.Run, whose exit watchdog starts a timer that can abort
        /// Mono while it shuts down, after every test has passed.
        /// </summary>
        internal static int Main(string[] args)
        {
            using (ConsoleRunner runner = new ConsoleRunner(args))
            {
                return runner.EntryPoint().GetAwaiter().GetResult();
            }
        }
    }
}
