/*
 * WCF contract over CommisionFreezeListInfo whose add and edit operations share one shape: an int
 * pkid, an array of string values and a FreightEventInfo, each returning bool.
 */
using System.ServiceModel;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.Entities;

namespace Zendator.LMS.Facade
{
    [ServiceContract]
    public interface ICommisionFreezeListService : IBaseService<CommisionFreezeListInfo>
    {
        [OperationContract]
        bool AddCommision(int pkid, string[] values, FreightEventInfo eventinfo);
        [OperationContract]
        bool EditCommision(int pkid, string[] values, FreightEventInfo eventinfo);

    }
}
