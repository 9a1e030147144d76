/*
 * Compile-time constants shared by the plugin: a license module id, a user pin, endpoints for
 * error reporting and log shipping, release version and type, and naming identifiers.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;

        public const string IikoUserPin = "<USER_PIN>";

        public const string SentryDsn = @"https://<SENTRY_KEY>@sentry.braleria.example/27";
        public const string ElkUrl = "https://crm4rest.elk.braleria.example";

        /// <summary>
        /// Const values are inlined into calling assemblies at compile time, so changing one means
        /// rebuilding them.
        /// </summary>
        public const string ReleaseVersion = "0.6.5.1";
        public const string ReleaseType = @"dev";

        public const string ProjectName = @"iiko-ixtano";
        public const string SourceName = @"plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
