/*
 * Per-user string array stored under the setting key "Files" and read and written through
 * ApplicationSettingsBase's indexer.
 */
using System.Configuration;

namespace JavaScriptBrowser
{
    internal class SelectedFiles : ApplicationSettingsBase
    {
        [UserScopedSetting]
        public string[] Files
        {
            get
            {
                return ((string[])(this["Files"]));
            }
            set
            {
                this["Files"] = value;
            }
        }
    }
}
