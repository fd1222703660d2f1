/*
 * Holds the program-wide helpers the forms use: lazily created single instances of the Options and
 * CSS Pad forms, and the user-scoped settings store that keeps the saved view.
 */
using System.Configuration;
using Microsoft.VisualBasic.Devices;

namespace HTML_Editor.My {
    internal static class MyProject {
        internal static Computer Computer { get; } = new();

        internal static MyForms Forms { get; } = new();

        internal sealed class MyForms {
            private Options? _Options;
            private CSS_Pad? _CSS_Pad;

            /// <summary>
            /// Once the cached form has been disposed, for example after closing, the getter builds
            /// a fresh one rather than returning the unusable instance.
            /// </summary>
            internal Options Options => _Options is null || _Options.IsDisposed ? _Options = new Options() : _Options;

            internal CSS_Pad CSS_Pad => _CSS_Pad is null || _CSS_Pad.IsDisposed ? _CSS_Pad = new CSS_Pad() : _CSS_Pad;
        }
    }

    internal sealed class MySettings : ApplicationSettingsBase {
        internal static MySettings Default { get; } = (MySettings)Synchronized(new MySettings());

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string view {
            get => (string)this["view"];
            set => this["view"] = value;
        }
    }

    internal static class MySettingsProperty {
        internal static MySettings Settings => MySettings.Default;
    }
}
