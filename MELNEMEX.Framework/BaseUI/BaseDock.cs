namespace MELNEMEX.Framework.BaseUI
{
    /// <summary>
    /// 主窗体中打开的功能窗体（列表、查询）的基类
    /// </summary>
    public class BaseDock : BaseForm
    {
    }
}
