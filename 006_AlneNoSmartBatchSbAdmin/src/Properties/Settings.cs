/*
 * Holds the per-user window settings as one synchronized settings object. Each property reads and
 * writes a named entry in the base class's value store. Until the user has a saved value, the
 * default text is parsed into a Point or Size.
 */
namespace AlneNo.SmartBatch.SbAdmin.Properties {

    /// <summary>
    /// The user's window settings that the code editor binds to: its location and the build
    /// pane's splitter.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        /// <summary>
        /// Synchronized wraps the single instance so that reads and writes from different threads
        /// are serialized, and Default hands this same object to every caller.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        /// <summary>
        /// User-scoped, so a changed value is saved per user; the default text "0, 0" is converted
        /// to Point(0, 0), and "763, 3" below to a Size of 763 by 3.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point Location {
            get {
                return ((global::System.Drawing.Point)(this["Location"]));
            }
            set {
                this["Location"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 266")]
        public global::System.Drawing.Point HSplitLocation {
            get {
                return ((global::System.Drawing.Point)(this["HSplitLocation"]));
            }
            set {
                this["HSplitLocation"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("763, 3")]
        public global::System.Drawing.Size HSplitSize {
            get {
                return ((global::System.Drawing.Size)(this["HSplitSize"]));
            }
            set {
                this["HSplitSize"] = value;
            }
        }
    }
}
