/*
 * Builds a Serilog logger that forwards events to the plugin log through IikoSink with ru-RU
 * formatting, then writes one information, warning and error event.
 */
using System;
using System.Globalization;
using Plugin.Extension;
using Serilog;

var log = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(CultureInfo.GetCultureInfo("ru-RU")).CreateLogger();
// The :l specifier writes string values without quotes.
log.Information("{Plugin:l} {Version:l} closed a check of {Sum}", Consts.PluginName, Consts.ReleaseVersion, 1234.5m);
log.Warning("Printer is offline");
log.Error(new InvalidOperationException("disk full"), "Shift close failed");
