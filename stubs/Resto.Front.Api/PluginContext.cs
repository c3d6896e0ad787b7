// Stand-in for the iiko Front cash terminal's plug-in API, which no registry serves and which
// only the terminal itself hosts. It holds just the members this library calls, and writes each
// log entry to standard output so that what reached the terminal's log can be seen.
using System;

namespace Resto.Front.Api
{
    /// <summary>
    /// The terminal's context as a plug-in sees it; here only its log.
    /// </summary>
    public static class PluginContext
    {
        public static TerminalLog Log { get; } = new TerminalLog();
    }

    /// <summary>
    /// Writes each entry as one line "LEVEL message", an exception's text on the following line(s).
    /// </summary>
    public class TerminalLog
    {
        public void Info(string message)
        {
            Console.WriteLine("INFO " + message);
        }

        public void Warn(string message)
        {
            Console.WriteLine("WARN " + message);
        }

        public void Error(string message)
        {
            Console.WriteLine("ERROR " + message);
        }

        public void Error(string message, Exception exception)
        {
            Error(message);
            Console.WriteLine(exception);
        }
    }
}
