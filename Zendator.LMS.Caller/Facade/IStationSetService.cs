/*
 * Declares the WCF contract for voting, storing vote settings and recording results, both passed
 * as DataTable rows.
 */
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using System.Data;

namespace Zendator.LMS.Facade
{
      /// <summary>
       /// 调查投票设置表的服务接口(ServiceContract)
      /// </summary>
    [ServiceContract]
    public interface IStationSetService : IBaseService<StationSetInfo>
    {
        /// <summary>
        /// Settings arrive as an untyped DataTable, so client and service must agree on its
        /// columns.
        /// </summary>
        [OperationContract]
        bool VoteSet(DataTable dt);

        /// <summary>
        /// 投票录入
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        bool AddVoteResult(DataTable dt);
    }
}
