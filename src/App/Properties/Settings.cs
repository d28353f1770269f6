/*
 * Holds the user-scoped values kept between starts: server, user, password, page size, path,
 * filter and the query's property list. Each property reads and writes the base class's
 * string-keyed store, so a change reaches disk only after Save, and Reload rereads it, as the
 * tests do.
 */
namespace ADClientTestApp.Properties {

    /// <summary>
    /// The user's saved connection and query settings.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        /// <summary>
        /// Synchronized wraps the one instance so the store can be used from more than one thread;
        /// Default always hands back that same wrapper.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ADServer {
            // The key must match the declared property name; a misspelt key fails at run time, not
            // at build.
            get { return ((string)(this["ADServer"])); }
            set { this["ADServer"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ADUser {
            get { return ((string)(this["ADUser"])); }
            set { this["ADUser"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ADPassword {
            // The tests expect this to stay empty after a bind without the remember box, and to
            // differ from the typed password with it.
            get { return ((string)(this["ADPassword"])); }
            set { this["ADPassword"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200")]
        public int ADPageSize {
            // The default text "200" is converted to int by the settings system, so a first start
            // gives 200 here.
            get { return ((int)(this["ADPageSize"])); }
            set { this["ADPageSize"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LdapPath {
            get { return ((string)(this["LdapPath"])); }
            set { this["LdapPath"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string QueryFilter {
            get { return ((string)(this["QueryFilter"])); }
            set { this["QueryFilter"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string QueryProperties {
            // The tests write this as name=Type pairs joined by commas, e.g.
            // "uidNumber=String,cn=String".
            get { return ((string)(this["QueryProperties"])); }
            set { this["QueryProperties"] = value; }
        }
    }
}
