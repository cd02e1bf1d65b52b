/*
 * Drives ConstValue from the command line: it attaches console handlers, switches to the language
 * in the first argument, sets the controller name from the second, then prints the resulting
 * values. Handlers are attached first so that the switch and the name change are both reported.
 */
using Frame.CustomCommon.CommonApplication;
using System;

namespace Frame.CustomCommon.Example
{
    /// <summary>
    /// 示例：按主程序的方式使用 ConstValue
    /// 参数：语言 控制器名称（可为空）
    /// </summary>
    public class Program
    {
        /// <summary>
        /// Expects at least two arguments, because args[1] is read directly.
        /// </summary>
        public static void Main(string[] args)
        {
            ConstValue.Instance.PropertyChanged += (s, e) => Console.WriteLine("PropertyChanged: " + e.PropertyName);
            ConstValue.SwitchLanguage += () => Console.WriteLine("SwitchLanguage");

            ConstValue.LastLang = ConstValue.CurLang;
            ConstValue.CurLang = args[0];
            ConstValue.SwitchLanguageFun();
            // Set after the switch so that an empty name is shown with the prompt of the new
            // language.
            ConstValue.Instance.ControlName = args[1];

            Console.WriteLine("Version: " + ConstValue.Version);
            Console.WriteLine("MaxLengthControls: " + ConstValue.MaxLengthControls);
            Console.WriteLine("LastLang: " + ConstValue.LastLang);
            Console.WriteLine("CurLang: " + ConstValue.CurLang);
            Console.WriteLine("ControlName: " + ConstValue.Instance.ControlName);
        }
    }
}
