/*
 * Checks what a plugin's Serilog pipeline hands to the front's log by capturing the console text
 * that log prints. FrontLog swaps Console.Out for a StringWriter, runs the logging action against
 * a fresh logger with the sink, restores the console and splits the text into lines, which each
 * test compares whole.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        // Logs through a plugin's pipeline and returns the lines the front's log printed.
        private static string[] FrontLog(Action<ILogger> log, IFormatProvider formatProvider = null)
        {
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            try
            {
                // The Verbose minimum is needed, since Serilog's default Information level would
                // drop the Verbose entry in LevelsRouteToFrontLog.
                log(new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger());
            }
            finally
            {
                // Restored in finally, because Console.Out is process-wide.
                Console.SetOut(console);
            }
            // RemoveEmptyEntries drops the empty piece after the last newline.
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void PipelineRendersPropertiesIntoInfo()
        {
            var lines = FrontLog(log => log.Information("{Plugin} {Version} started", Consts.PluginName, Consts.ReleaseVersion));
            Assert.Equal(new[] { "INFO \"Plugin.EvbeNor\" \"2.25\" started" }, lines);
        }

        [Fact]
        public void LevelsRouteToFrontLog()
        {
            var error = new InvalidOperationException("printer offline");
            var fatal = new InvalidOperationException("drawer jammed");
            var lines = FrontLog(log =>
            {
                log.Error(error, "failed");
                log.Error("failed plainly");
                log.Warning("warned");
                log.Fatal(fatal, "fatal");
                log.Verbose("verbose");
            });
            // Fatal maps to ERROR and Verbose to INFO; the exceptions are never thrown, so each
            // ToString is one line.
            Assert.Equal(new[] { "ERROR failed", error.ToString(), "ERROR failed plainly", "WARN warned", "ERROR fatal", fatal.ToString(), "INFO verbose" }, lines);
        }

        [Fact]
        public void FormatProviderRendersNumbers()
        {
            var lines = FrontLog(log => log.Information("Total {Amount}", 1.5), new CultureInfo("de-DE"));
            Assert.Equal(new[] { "INFO Total 1,5" }, lines);
        }
    }
}
