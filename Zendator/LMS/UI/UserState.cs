namespace Zendator.LMS.UI
{
    /// <summary>
    /// 登录用户的网点类型（与 LoginUserInfo.SType 比较）
    /// </summary>
    public enum UserState
    {
        /// <summary>总部（分拣中心）</summary>
        Administrator = -1,
        /// <summary>客服中心</summary>
        CustomerCenter = 2
    }

    /// <summary>
    /// 装车单窗体的打开方式（FrmStationLoad 的 type：0 新建）
    /// </summary>
    public enum EnumFrom
    {
        NEW = 0,
        VIEW = 1,
        UPDATE = 2
    }
}
