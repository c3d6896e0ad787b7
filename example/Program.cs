using System;
using Serilog;
using Serilog.Events;

namespace Plugin.Extension.Example
{
    /// <summary>
    /// Logs one event per argument "Level:text" or "Level:text:exception message" through the sink.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            using var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();
            foreach (var argument in args)
            {
                var parts = argument.Split(':', 3);
                var exception = parts.Length > 2 ? new Exception(parts[2]) : null;
                logger.Write(Enum.Parse<LogEventLevel>(parts[0]), exception, parts[1]);
            }
        }
    }
}
