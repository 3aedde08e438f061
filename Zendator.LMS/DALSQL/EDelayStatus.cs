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
        // Names the arrival lists use. DelayStatus stores the three texts above, so each of
        // these carries the text of the state it stands for (pending, approved, rejected).
        [Description("上报中")]
        N = 3,
        [Description("已核准")]
        Y = 4,
        [Description("驳回")]
        Js = 5,
        [Description("上报中")]
        未上报 = 6,
        [Description("已核准")]
        同意 = 7,
        [Description("驳回")]
        拒绝 = 8,
    }
}
