/*
 * xUnit tests for the shared static ConstValue state. They cover change notifications, the
 * controller-name prompt, language switching with its event, and the values read from appSettings.
 * Every test that changes CurLang restores it in a finally block, so a failed assertion cannot
 * leave the other tests running in English.
 */
using Frame.CustomCommon.CommonApplication;
using FrameWork.GlobalCommon.CommonApplication;
using System.Collections.Generic;
using Xunit;

namespace Frame.CustomCommon.Tests
{
    /// <summary>
    /// ConstValue 的状态是静态的，测试都在这一个类里，结束时 CurLang 仍为 zh-CN
    /// </summary>
    public class ConstValueTests
    {
        /// <summary>
        /// Expected texts of Device_RefreshAndSelect in zh-CN and en-US, which ControlName returns
        /// when no name is given.
        /// </summary>
        private const string ZhPrompt = "请刷新设备列表并选择控制器";
        private const string EnPrompt = "Please refresh the device list and select a controller";

        [Fact]
        public void InstanceRaisesPropertyChangedUnderEachName()
        {
            var cv = ConstValue.Instance;
            var names = new List<string>();
            cv.PropertyChanged += (s, e) => names.Add(e.PropertyName);
            cv.IsCabinetTool = false;
            cv.IsSupportOrNot = false;
            cv.IsSelectControl = true;
            cv.ShowTip = "tip";
            cv.ImageQualityIsStart = false;
            cv.IsShowLightGunSwitchHz = true;
            cv.ControlName = "LED-1";
            // The sequence comparison also checks order and count, so each setter must raise
            // exactly one event carrying its own name.
            Assert.Equal(new[] { "IsCabinetTool", "IsSupportOrNot", "IsSelectControl", "ShowTip",
                "ImageQualityIsStart", "IsShowLightGunSwitchHz", "ControlName" }, names);
        }

        [Fact]
        public void ControlNameKeepsANameAndGivesThePromptForNone()
        {
            var cv = ConstValue.Instance;
            cv.ControlName = "LED-1";
            Assert.Equal("LED-1", cv.ControlName);
            cv.ControlName = null;
            Assert.Equal(ZhPrompt, cv.ControlName);
            try
            {
                ConstValue.CurLang = "en-US";
                cv.ControlName = "";
                Assert.Equal(EnPrompt, cv.ControlName);
                // fr-FR has no texts, so the prompt falls back to an empty string rather than
                // null.
                ConstValue.CurLang = "fr-FR";
                cv.ControlName = null;
                Assert.Equal("", cv.ControlName);
            }
            finally
            {
                ConstValue.CurLang = "zh-CN";
            }
        }

        [Fact]
        public void SwitchingLanguage()
        {
            Assert.Equal(ZhPrompt, ModeBase.GetLangStrEx("", "Device_RefreshAndSelect"));
            try
            {
                ConstValue.CurLang = "en-US";
                Assert.Equal(EnPrompt, ModeBase.GetLangStrEx("", "Device_RefreshAndSelect"));
                // LastLang is never assigned in this test, so this checks that setting CurLang
                // records the previous language by itself.
                Assert.Equal("zh-CN", ConstValue.LastLang);
            }
            finally
            {
                ConstValue.CurLang = "zh-CN";
            }
            // Invoked before the handlers below are attached, so it must not throw and must not
            // add to calls.
            ConstValue.SwitchLanguageFun();
            var calls = 0;
            System.Action first = () => calls++, second = () => calls += 10;
            ConstValue.SwitchLanguage += first;
            ConstValue.SwitchLanguage += second;
            ConstValue.SwitchLanguageFun();
            ConstValue.SwitchLanguage -= first;
            ConstValue.SwitchLanguage -= second;
            // first adds 1 and second adds 10, so 11 means that each ran exactly once during the
            // one invocation made while both were attached.
            Assert.Equal(11, calls);
        }

        [Fact]
        public void ConfigurationComesFromAppConfig()
        {
            // Both values come from the appSettings of the test run's configuration file.
            Assert.Equal("1.0.0", ConstValue.Version);
            Assert.Equal(64, ConstValue.MaxLengthControls);
        }
    }
}
