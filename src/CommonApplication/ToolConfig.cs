namespace FrameWork.GlobalCommon.CommonApplication
{
    /// <summary>
    /// 程序配置
    /// </summary>
    public class ToolConfig
    {
    }
}
