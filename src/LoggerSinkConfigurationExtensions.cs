/*
 * Adds a WriteTo.IikoSink(...) extension so a Serilog configuration can attach the host-log sink,
 * passing the optional format provider through to it.
 */
using System;
using Plugin.Extension.LogEventSinks;
using Serilog;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
                  this Serilog.Configuration.LoggerSinkConfiguration loggerConfiguration,
                  IFormatProvider formatProvider = null)
        {
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
