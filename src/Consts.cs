/*
 * Holds compile-time constants for the plugin: the license module code, a user PIN, the
 * error-reporting and log endpoints, and the release and naming strings.
 */
namespace Plugin.Extension
{
    /// <summary>
    /// Константы.
    /// </summary>
    public static class Consts
    {
        /// <summary>
        /// Код проверки прав доступа к плагину
        /// </summary>
        public const int PluginLicenseModuleId = 61040018;
        public const string IikoUserPin = "YOUR_IIKO_USER_PIN";
        public const string SentryDsn = "https://YOUR_SENTRY_KEY@sentry.example/33";
        public const string ElkUrl = "https://logs.example";
        /// <summary>
        /// Because these are const, their values are copied into calling assemblies at compile
        /// time, so changing one requires rebuilding those callers.
        /// </summary>
        public const string ReleaseVersion = "3.1.1.11";
        public const string ReleaseType = "market";
        public const string ProjectName = "iiko-bit";
        public const string SourceName = "plugin";
        public const string PluginName = "Plugin.BeInTouch";
    }
}
