/*
 * Exposes two application-scoped settings, each read as text from the application's configuration
 * with a default of "3". Default returns one shared instance wrapped by
 * ApplicationSettingsBase.Synchronized, so reads from several threads are serialized.
 */
namespace PeltaRo.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public string RetryAttemptsOnFailure
        {
            // The value comes back as a string, so any numeric use needs parsing first.
            get { return ((string)(this["RetryAttemptsOnFailure"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public string MaxNumberOfConcurrentTransactionDetailsDownloads
        {
            get { return ((string)(this["MaxNumberOfConcurrentTransactionDetailsDownloads"])); }
        }
    }
}
