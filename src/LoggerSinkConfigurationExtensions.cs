/*
 * Adds a chained extension method for registering the plugin log sink in a Serilog configuration.
 */
using System;
using Serilog;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;
using Serilog.Debugging;
using Serilog.Formatting.Json;
using Serilog.Configuration;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        /// <summary>
        /// Used as WriteTo.IikoSink(); the returned configuration lets further calls chain on.
        /// </summary>
        public static LoggerConfiguration IikoSink(this LoggerSinkConfiguration loggerConfiguration, IFormatProvider formatProvider = null)
        {
            return loggerConfiguration.Sink(new LogEventSinks.IikoSink(formatProvider));
        }
    }
}
