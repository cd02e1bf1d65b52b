using Frame.Utilities.Helper;

namespace Common.ConfigAPPSet
{
    /// <summary>
    /// 程序配置
    /// </summary>
    public static class AppConfigHelp
    {
        /// <summary>
        /// 程序版本，读自 appSettings 的 Version
        /// </summary>
        public static string GetVersion()
        {
            return ConfigurationHelper.Get("Version");
        }
    }
}
