using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;
using System;

namespace Plugin.Extension
{
    /// <summary>
    ///     Расширения для <see cref="LoggerSinkConfiguration"/>.
    /// </summary>
    public static class LoggerSinkConfigurationExtensions
    {
        /// <summary>
        ///     Регистрация <see cref="IikoSink"/> в <see cref="LoggerConfiguration"/>.
        /// </summary>
        /// <param name="loggerConfiguration">Конфигурация логгера.</param>
        /// <param name="formatProvider">Провайдер формат сообщения.</param>
        /// <returns>Конфигурация логгера.</returns>
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            // Each call registers a separate sink, so calling it twice sends every event to the
            // host log twice.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
