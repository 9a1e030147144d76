/*
 * Forwards Serilog events to the host front-end plugin log. Each message is rendered with the
 * optional format provider, and Serilog levels are mapped onto the host's Error, Info and Warn
 * calls.
 */
using System;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            var message = logEvent.RenderMessage(_formatProvider);
            // Error and Fatal events that carry an exception pass it along. The early return stops
            // them from also being logged a second time without it below.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(message, logEvent.Exception);
                return;
            }

            if (logEvent.Level >= LogEventLevel.Error)
            {
                PluginContext.Log.Error(message);
                return;
            }

            // Only Information maps to info; Verbose, Debug and Warning fall through to Warn.
            if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(message);
                return;
            }

            PluginContext.Log.Warn(message);
        }
    }
}
