using System.ComponentModel;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// The stored integer values 0 to 2 are what persist, so reordering or renumbering these
    /// members changes the meaning of existing rows.
    /// </summary>
    public enum EDelayStatus
    {
        /// <summary>
        /// 上报中
        /// </summary>
        [Description("上报中")]
        SBZ = 0,
        /// <summary>
        /// 驳回
        /// </summary>
        [Description("驳回")]
        BH = 1,
        /// <summary>
        /// 已核准
        /// </summary>
        [Description("已核准")]
        YHZ = 2,
    }
}
