/*
 * Holds the user-scoped form style in one shared settings object, reached through Default or
 * through the Settings shortcut.
 */
using System.Configuration;
namespace MwSt2020.My
{
    internal sealed class MySettings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the object so that calls from several threads are serialized, and
        /// every caller shares this one instance.
        /// </summary>
        private static readonly MySettings defaultInstance = (MySettings)Synchronized(new MySettings());

        public static MySettings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        // Der Stil der Formulare, als Wert von DevComponents.DotNetBar.eStyle (0 = Metro)
        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public int FormStyle
        {
            get
            {
                // The settings provider turns the default "0" into an int, so this cast holds on
                // first use.
                return (int)this["FormStyle"];
            }

            set
            {
                this["FormStyle"] = value;
            }
        }
    }

    internal static class MySettingsProperty
    {
        internal static MySettings Settings
        {
            get
            {
                return MySettings.Default;
            }
        }
    }
}
