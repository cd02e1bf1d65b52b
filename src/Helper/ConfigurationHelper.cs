/*
 * Reads one appSettings value by key; the collection gives null for a missing key.
 */
using System.Configuration;

namespace Frame.Utilities.Helper
{
    /// <summary>
    /// 读取程序配置 appSettings
    /// </summary>
    public static class ConfigurationHelper
    {
        public static string Get(string key)
        {
            return ConfigurationManager.AppSettings[key];
        }
    }
}
