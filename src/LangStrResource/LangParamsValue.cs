/*
 * Loads every language's texts once from an embedded XML resource into a two-level dictionary
 * keyed by language name and then by text key. Lookups use whichever language was set last.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace LangStrResource
{
    /// <summary>
    /// 语言文本
    /// 单例类
    /// </summary>
    public class LangParamsValue
    {
        /// <summary>
        /// Built on first use of the class, so the resource is parsed once per process.
        /// </summary>
        public static readonly LangParamsValue Instance = new LangParamsValue();

        /// <summary>
        /// 各语言的文本，按键存放，读自内嵌的 Lang.xml
        /// </summary>
        private readonly Dictionary<string, Dictionary<string, string>> langTexts;

        /// <summary>
        /// 当前语言，启动时为 zh-CN
        /// </summary>
        private string curLang = "zh-CN";

        private LangParamsValue()
        {
            var doc = XDocument.Load(typeof(LangParamsValue).Assembly.GetManifestResourceStream("Frame.CustomCommon.LangStrResource.Lang.xml"));
            // ToDictionary throws on a repeated Lang Name, on a repeated Key within one Lang, or
            // on a missing attribute, because a null key is not allowed.
            langTexts = doc.Root.Elements("Lang").ToDictionary(l => (string)l.Attribute("Name"),
                l => l.Elements("Text").ToDictionary(t => (string)t.Attribute("Key"), t => t.Value));
        }

        /// <summary>
        /// 切换当前语言
        /// </summary>
        public void SetLangChange(string lang)
        {
            curLang = lang;
        }

        /// <summary>
        /// 当前语言中 key 的文本，没有时为 null
        /// </summary>
        public string GetLangStr(string key)
        {
            // Gives null when either level misses. For example, with curLang set to fr-FR and no
            // such Lang, callers fall back to their own default.
            return langTexts.TryGetValue(curLang, out var texts) && texts.TryGetValue(key, out var text) ? text : null;
        }
    }
}
