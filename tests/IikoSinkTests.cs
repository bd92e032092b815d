/*
 * Tests check that a Serilog logger registered with IikoSink passes each event to the host plugin
 * log, which writes to standard output. HostLog captures that output, writes through a fresh
 * logger and closes it before the text is read.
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
        // Runs a logger set up as a caller does and returns what reached the host's plugin log.
        private static string HostLog(IFormatProvider formatProvider, Action<ILogger> write)
        {
            var output = new StringWriter();
            Console.SetOut(output);
            using (var logger = new LoggerConfiguration().MinimumLevel.Verbose()
                .WriteTo.IikoSink(formatProvider).CreateLogger())
            {
                write(logger);
            }

            // TrimEnd drops the newline that WriteLine adds, so expected strings end without one.
            return output.ToString().TrimEnd();
        }

        [Fact]
        public void RegisteredSinkForwardsEventRenderedWithProvider()
        {
            var log = HostLog(new CultureInfo("de-DE"), logger => logger.Information("Sum {Sum}", 1.5));

            // With German culture, 1.5 renders as 1,5, which shows the provider reaches message
            // rendering.
            Assert.Equal("INFO Sum 1,5", log);
        }

        [Fact]
        public void ErrorWithExceptionKeepsException()
        {
            var log = HostLog(null, logger => logger.Error(new InvalidOperationException("bad"), "failed"));

            // The exception's text follows the message after a space.
            Assert.Equal("ERROR failed System.InvalidOperationException: bad", log);
        }

        [Theory]
        [InlineData(LogEventLevel.Error, "ERROR m")]
        [InlineData(LogEventLevel.Fatal, "WARN m")]
        [InlineData(LogEventLevel.Debug, "WARN m")]
        public void LevelChoosesHostLogMethod(LogEventLevel level, string expected)
        {
            Assert.Equal(expected, HostLog(null, logger => logger.Write(level, "m")));
        }
    }
}
