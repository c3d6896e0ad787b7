/*
 * Checks the sink by capturing standard output, where the terminal log writes, while logging
 * through a verbose logger built with a given format provider. Each test's text is compared with
 * the expected lines.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Serilog.Events;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        private static string Log(IFormatProvider formatProvider, Action<ILogger> write)
        {
            var output = new StringWriter();
            var standardOutput = Console.Out;
            Console.SetOut(output);
            try
            {
                // The logger is disposed inside the try, so it is done writing before the output
                // is read.
                using var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger();
                write(logger);
            }
            finally
            {
                // Restored in finally so that a throwing write cannot leave later code writing
                // into this buffer.
                Console.SetOut(standardOutput);
            }
            return output.ToString();
        }

        [Fact]
        public void RoutesEachLevelToTheTerminalLog()
        {
            var output = Log(null, logger =>
            {
                foreach (var level in (LogEventLevel[])Enum.GetValues(typeof(LogEventLevel)))
                {
                    logger.Write(level, "{Level} event", level);
                }
                logger.Error(new InvalidOperationException("card declined"), "Payment failed");
            });

            // Only Information and Error keep their own prefix; every other level shows as WARN.
            var expected = "WARN Verbose event\nWARN Debug event\nINFO Information event\nWARN Warning event\n"
                + "ERROR Error event\nWARN Fatal event\nERROR Payment failed\n"
                + "System.InvalidOperationException: card declined\n";
            // Normalising newlines lets one expected string hold on any platform.
            Assert.Equal(expected, output.Replace(Environment.NewLine, "\n"));
        }

        [Fact]
        public void RendersWithTheGivenFormatProvider()
        {
            var output = Log(new CultureInfo("de-DE"), logger => logger.Information("Total {Amount}", 12.5m));

            // German culture renders 12.5m with a decimal comma.
            Assert.Equal("INFO Total 12,5" + Environment.NewLine, output);
        }
    }
}
