/*
 * WCF contract over ConsumeListInfo adding AddConsume, which takes one ConsumeListInfo record and
 * reports success as a bool.
 */
using System.ServiceModel;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.Facade
{
    [ServiceContract]
    public interface IConsumeListService : IBaseService<ConsumeListInfo>
    {
        [OperationContract]
        bool AddConsume(ConsumeListInfo info);
    }
}
