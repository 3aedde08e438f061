namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 字符串辅助类（代码仅以别名引用）
    /// </summary>
    public static class StringHelper
    {
    }
}
