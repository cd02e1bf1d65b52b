using LangStrResource;

namespace FrameWork.GlobalCommon.CommonApplication
{
    /// <summary>
    /// 基础类
    /// </summary>
    public class ModeBase
    {
        /// <summary>
        /// 当前语言中 key 的文本，没有时返回 defaultText
        /// </summary>
        public static string GetLangStrEx(string defaultText, string key)
        {
            return LangParamsValue.Instance.GetLangStr(key) ?? defaultText;
        }
    }
}
