namespace MELNEMEX.Framework.BaseUI
{
    /// <summary>
    /// 大型录单窗体（运单录入等）的编辑窗体基类，流程同BaseEditForm
    /// </summary>
    public class BaseEditFormMY : BaseEditForm
    {
    }
}
