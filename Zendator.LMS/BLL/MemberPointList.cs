/*
 * Business-layer entry for member points. One call records points from a MemberPointListInfo; the
 * other adjusts points for a bill by type inside a caller-supplied transaction. Both cast baseDal
 * to IMemberPointList and return the string result unchanged.
 */
namespace Zendator.LMS.BLL
{
    using Zendator.LMS.Entity;
    using System.Data.Common;
    using System.Reflection;
    using MELNEMEX.Framework.ControlUtil;
    using Zendator.LMS.IDAL;

    /// <summary>
    /// 业务逻辑类MemberPointList
    /// </summary>
    public class MemberPointList : BaseBLL<MemberPointListInfo>
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public MemberPointList()
        {
            base.Init(base.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
        #endregion
        #region 方法
        /// <summary>
        /// 积分管理
        /// </summary>
        public string MemberPoints(MemberPointListInfo info)
        {
            IMemberPointList idal = this.baseDal as IMemberPointList;
            return idal.MemberPoints(info);
        }
        /// <summary>
        /// 调整积分
        /// </summary>
        public string MemberPointsManage(string type, string billid, MemberPointListInfo info, DbTransaction tran)
        {
            IMemberPointList idal = this.baseDal as IMemberPointList;
            // tran belongs to the caller; this method neither commits nor rolls it back, so the
            // adjustment is kept or undone together with the caller's other work.
            return idal.MemberPointsManage(type, billid, info, tran);
        }
        #endregion

    }
}
