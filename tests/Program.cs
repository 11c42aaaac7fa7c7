using System.Threading;
using Xunit.Runner.InProc.SystemConsole;

/// <summary>
/// The test exe's entry point: xunit's own runner, then a short pause. When the run ends, the
/// runner starts a watchdog on a pool thread; Mono aborts with SIGABRT if it shuts down while
/// that thread is still setting its timer up.
/// </summary>
static class Program
{
    static int Main(string[] args)
    {
        int result = ConsoleRunner.Run(args).GetAwaiter().GetResult();
        Thread.Sleep(200);
        return result;
    }
}
