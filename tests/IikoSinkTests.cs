/*
 * Checks how IikoSink maps Serilog levels onto the plugin log. xUnit makes a new instance for each
 * test, and the constructor installs it as PluginContext.Log. The sink's calls therefore land in
 * _call and _exception, which each test compares with the expected method and text.
 */
using System;
using System.Globalization;
using Resto.Front.Api;
using Serilog;
using Serilog.Events;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests : ILog
    {
        private string _call;
        private Exception _exception;

        public IikoSinkTests()
        {
            PluginContext.Log = this;
        }

        void ILog.Info(string message) => _call = "Info " + message;
        void ILog.Warn(string message) => _call = "Warn " + message;
        void ILog.Error(string message) => _call = "Error " + message;

        /// <summary>
        /// Only this overload sets _exception. If the sink calls the one-argument Error, _exception
        /// stays null, so Assert.Same also passes when no exception was given.
        /// </summary>
        void ILog.Error(string message, Exception exception)
        {
            _call = "Error " + message + " with " + exception.Message;
            _exception = exception;
        }

        /// <summary>
        /// Builds a fresh logger on each call. With the ru-RU culture, 1.5m renders as 1,5.
        /// </summary>
        private static void Write(LogEventLevel level, Exception exception, string template, object value = null)
        {
            new LoggerConfiguration().WriteTo.IikoSink(CultureInfo.GetCultureInfo("ru-RU")).CreateLogger().Write(level, exception, template, value);
        }

        [Fact]
        public void InformationReachesInfoRenderedWithTheProvider()
        {
            Write(LogEventLevel.Information, null, "Sum {Sum}", 1.5m);
            Assert.Equal("Info Sum 1,5", _call);
        }

        /// <summary>
        /// The Fatal rows expect the same text as the Error rows, so both levels must reach
        /// ILog.Error.
        /// </summary>
        [Theory]
        [InlineData(LogEventLevel.Error, false, "Error Shift close failed")]
        [InlineData(LogEventLevel.Error, true, "Error Shift close failed with disk full")]
        [InlineData(LogEventLevel.Fatal, false, "Error Shift close failed")]
        [InlineData(LogEventLevel.Fatal, true, "Error Shift close failed with disk full")]
        public void ErrorReachesErrorWithItsException(LogEventLevel level, bool withException, string expected)
        {
            var exception = withException ? new InvalidOperationException("disk full") : null;
            Write(level, exception, "Shift close failed");
            Assert.Equal(expected, _call);
            Assert.Same(exception, _exception);
        }

        [Fact]
        public void WarningFallsThroughToWarn()
        {
            Write(LogEventLevel.Warning, null, "Printer is offline");
            Assert.Equal("Warn Printer is offline", _call);
        }
    }
}
