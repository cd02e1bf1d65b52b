// Stand-in for WPF's PresentationFramework assembly, for the tests and the example only:
// WPF does not run under Mono, and ConstValue only names the type of its field MainView.
namespace System.Windows
{
    /// <summary>
    /// 窗口的替身，没有成员
    /// </summary>
    public class Window
    {
    }
}
