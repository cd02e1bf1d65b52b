/*
 * Holds application-wide state. A single shared Instance carries the bindable flags and texts, and
 * each of their setters raises PropertyChanged so bound views refresh. Static fields hold the
 * config, the main window, the version, the language, the device name and the title, and they send
 * no change notices. Setting CurLang passes the code on to LangParamsValue, while
 * SwitchLanguageFun separately alerts any SwitchLanguage subscribers. Version and
 * MaxLengthControls are read from configuration once, when the type first initializes; int.Parse
 * throws if the "MaxLengthControl" setting is missing or not an integer.
 */
using FrameWork.GlobalCommon.CommonApplication;
using GalaSoft.MvvmLight;
using LangStrResource;
using System;
using System.Windows;


namespace Frame.CustomCommon.CommonApplication
{
    /// <summary>
    /// 常量定义
    /// 单例类
    /// </summary>
    public class ConstValue : ViewModelBase
    {

        public bool IsCabinetTool
        {
            get { return isCabinetTool; }
            // The name string passed to RaisePropertyChanged must match the property name exactly,
            // or bindings to it won't refresh; the other setters follow the same rule.
            set { isCabinetTool = value; RaisePropertyChanged("IsCabinetTool"); }
        }
        private bool isCabinetTool = true;

        public bool IsSupportOrNot
        {
            get { return isSupportOrNot; }
            set { isSupportOrNot = value; RaisePropertyChanged("IsSupportOrNot"); }
        }
        private bool isSupportOrNot = true;
        /// <summary>
        /// 标识是否为显示编辑界面
        /// </summary>
        public bool IsEditing { get; set; } = false;
        /// <summary>
        /// Views bind to this shared object, so its instance properties are the ones that notify
        /// the UI.
        /// </summary>
        public static readonly ConstValue Instance = new ConstValue();
        public static ToolConfig ProgramConfig = null;
        public static Window MainView = null;
        /// <summary>
        /// Evaluated once per process; later changes to the configured version are not seen until
        /// restart.
        /// </summary>
        public readonly static string Version= Common.ConfigAPPSet.AppConfigHelp.GetVersion();
        private static string _curLang = "zh-CN";

        private static string _lastLang = "zh-CN";
        public static string LastLang
        {
            get
            {
                return _lastLang;
            }

            set
            {
                _lastLang = value;
            }
        }

        public static bool isLCTStartImage = false;
        public static string CurLang
        {
            get
            {
                return _curLang;
            }

            set
            {
                _curLang = value;
                // Every assignment is forwarded, even one that repeats the current code, unlike
                // LastLang, which only stores the value.
                LangParamsValue.Instance.SetLangChange(_curLang);

            }
        }
        public static event Action SwitchLanguage;
        public static void SwitchLanguageFun()
        {
            // An event with no subscribers is null, so calling it without this check would throw
            // NullReferenceException.
            if (SwitchLanguage!=null)
            {
                SwitchLanguage();
            }
        }
        /// <summary>
        /// 最大指标值
        /// </summary>
        public readonly static int MaxLengthControls = int.Parse(Frame.Utilities.Helper.ConfigurationHelper.Get("MaxLengthControl"));

        private string controlName;
        /// <summary>
        /// 选中控制器
        /// </summary>
        public string ControlName
        {
            get { return controlName; }
            set
            {
                controlName = value;
                // A null or empty name is replaced by the localized "Device_RefreshAndSelect"
                // prompt, so the getter never returns blank text.
                if (string.IsNullOrEmpty(value))
                {
                    controlName = ModeBase.GetLangStrEx("", "Device_RefreshAndSelect");
                }
                RaisePropertyChanged("ControlName");
            }
        }

        private bool isSelectControl = false;
        /// <summary>
        /// 选中控制器
        /// </summary>
        public bool IsSelectControl
        {
            get { return isSelectControl; }
            set { isSelectControl = value; RaisePropertyChanged("IsSelectControl"); }
        }

        public static bool IsFindAllControl = true;

        private string showTip;
        public string ShowTip
        {
            get { return showTip; }
            set { showTip = value; RaisePropertyChanged("ShowTip"); }
        }

        private bool imageQualityIsStart = true;
        /// <summary>
        /// 是否为初始化图像品质数据
        /// true  为初始化图像品质
        /// </summary>
        public bool ImageQualityIsStart
        {
            get { return imageQualityIsStart; }
            set { imageQualityIsStart = value; RaisePropertyChanged("ImageQualityIsStart"); }
        }

        /// <summary>
        /// 控制器名称
        /// </summary>
        public static string DeviceName = string.Empty;
        
        public static bool IsDemoTest = false;

        /// <summary>
        /// 显示光枪切换频率View；
        /// </summary>
        private bool isShowLightGunSwitchHz = false;
        public bool IsShowLightGunSwitchHz
        {
            get { return isShowLightGunSwitchHz; }
            set { isShowLightGunSwitchHz = value; RaisePropertyChanged("IsShowLightGunSwitchHz"); }
        }

        public static string ChildTitleName = string.Empty;
    }
}
