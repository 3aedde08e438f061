using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using System.Data.Common;

namespace Zendator.LMS.Facade
{
      /// <summary>
       /// 积分记录表的服务接口(ServiceContract)
      /// </summary>
    [ServiceContract]
    public interface IMemberPointListService : IBaseService<MemberPointListInfo>
    {
        #region 业务开单积分操作
        /// <summary>
        /// 业务开单积分操作
        /// </summary>
        /// <param name="info">积分信息实体</param>
        /// <returns></returns>
        [OperationContract]
        string MemberPoints(MemberPointListInfo info);
        #endregion

        #region 会员积分管理
        /// <summary>
        /// 会员积分管理
        /// </summary>
        /// <param name="type">操作类型（添加、修改、删除）</param>
        /// <param name="billid">运单号</param>
        /// <param name="info">积分记录实体</param>
        /// <param name="tran">事务</param>
        /// <returns></returns>
        /// <remarks>Not an operation: DbTransaction is a live connection object and cannot be passed between processes.</remarks>
        string MemberPointsManage(string type, string billid, MemberPointListInfo info, DbTransaction tran);
        #endregion
    }
}
