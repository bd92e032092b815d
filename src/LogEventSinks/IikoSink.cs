/*
 * Forwards Serilog events to the iiko Front API log. Each message is rendered with the given
 * format provider, and its level is mapped onto the Error, Info or Warn methods of
 * PluginContext.Log.
 */
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;
using System;

namespace Plugin.Extension.LogEventSinks
{
    /// <summary>
    ///     Sink для Serilog логгер.
    /// </summary>
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        /// <summary>
        ///     Конструктор <see cref="IikoSink"/>.
        /// </summary>
        /// <param name="formatProvider">Провайдер формата сообщения.</param>
        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        /// <inheritdoc/>
        public void Emit(LogEvent logEvent)
        {
            var message = logEvent.RenderMessage(_formatProvider);

            // Only Error-level events pass their exception on. An exception attached to any other
            // level is dropped.
            if (logEvent.Level == LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(message, logEvent.Exception);

                return;
            }

            if (logEvent.Level == LogEventLevel.Error)
            {
                PluginContext.Log.Error(message);

                return;
            }

            if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(message);

                return;
            }

            // Every other level, including Verbose, Debug and Fatal, falls through to Warn.
            PluginContext.Log.Warn(message);
        }
    }
}
