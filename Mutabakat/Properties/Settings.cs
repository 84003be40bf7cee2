/*
 * Holds a per-user skin name that can be read and written and a read-only, application-wide
 * licence server address; both default to an empty string.
 */
using System.Configuration;

namespace Mutabakat.Properties
{
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ApplicationSkinName
        {
            get { return (string)this["ApplicationSkinName"]; }
            set { this["ApplicationSkinName"] = value; }
        }

        /// <summary>
        /// Lisans ve güncelleme servisinin varsayılan adresi (host:port), App.config'ten okunur.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        public string LisansSunucusu
        {
            get { return (string)this["LisansSunucusu"]; }
        }
    }
}
