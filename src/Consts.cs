/*
 * Compile-time constants for the plugin's license module, a user PIN, logging endpoints and
 * release identity.
 */
namespace Plugin.Extension {
    public static class Consts {
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "<IIKO_USER_PIN>";

        public const string SentryDsn = @"https://<SENTRY_KEY>@sentry.vendor.example/<PROJECT_ID>";
        public const string ElkUrl = @"https://logs.vendor.example";

        /// <summary>
        /// Const values are copied into each assembly that reads them, so edits need those
        /// assemblies rebuilt.
        /// </summary>
        public const string ReleaseVersion = @"2.25";
        public const string ReleaseType = @"dev";
        public const string ProjectName = @"iiko-bit";
        public const string SourceName = @"plugin";
        public const string PluginName = @"Plugin.EvbeNor";
    }

}
