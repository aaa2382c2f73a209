using System.Configuration;

namespace JavaScriptBrowser
{
    /// <summary>
    /// The per-user search choices, as the indices of frmSettings' list (0 function name,
    /// 1 summary, 2 params, 3 return type), and whether added files load at startup.
    /// </summary>
    internal class SearchSettings : ApplicationSettingsBase
    {
        [UserScopedSetting]
        [DefaultSettingValue("0,1")]
        public string Filter
        {
            get
            {
                return ((string)(this["Filter"]));
            }
            set
            {
                this["Filter"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool LoadFilesAtStartup
        {
            get
            {
                return ((bool)(this["LoadFilesAtStartup"]));
            }
            set
            {
                this["LoadFilesAtStartup"] = value;
            }
        }
    }
}
