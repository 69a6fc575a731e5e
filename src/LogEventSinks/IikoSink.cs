/*
 * Forwards Serilog events into the front API's plugin log. Each event's message is rendered to
 * text and its level mapped onto Error, Warn or Info, with exceptions kept only for Error-level
 * events.
 */
using System;
using Serilog.Core;
using Serilog.Events;
using Resto.Front.Api;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        /// <summary>
        /// May be null, as the registration extension passes by default.
        /// </summary>
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        /// <summary>
        /// Only Warning reaches the final Warn branch, since all higher levels and all lower levels
        /// are caught above.
        /// </summary>
        public void Emit(LogEvent logEvent)
        {
            // Properties are filled into the message template here; a null provider leaves
            // formatting to Serilog's defaults.
            string msg = logEvent.RenderMessage(_formatProvider);
            // Error and Fatal events carry their exception across; Debug and Verbose go to Info.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
                PluginContext.Log.Error(msg, logEvent.Exception);
            else if (logEvent.Level >= LogEventLevel.Error)
                PluginContext.Log.Error(msg);
            else if (logEvent.Level <= LogEventLevel.Information)
                PluginContext.Log.Info(msg);
            else
                PluginContext.Log.Warn(msg);
        }
    }
}
