/*
 * Groups compile-time constants for the plugin's other code to use by name; because they are
 * const, their values are copied into each referencing assembly at build time.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;

        public const string IikoUserPin = "<iiko-user-pin>";

        public const string SentryDsn = "https://<sentry-key>@sentry.braleria.example/27";

        public const string ElkUrl = "https://crm4rest.elk.braleria.example";

        /// <summary>
        /// Changing these requires rebuilding every assembly that reads them.
        /// </summary>
        public const string ReleaseVersion = "0.5.1.135";

        public const string ReleaseType = "dev";

        public const string ProjectName = "iiko-ixtano";

        public const string SourceName = "plugin";

        public const string PluginName = "IxtanoPlugin";
    }
}
