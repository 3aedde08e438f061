/*
 * WCF contract over BfFundRecordInfo adding AddFundRecord, which takes a whole record and answers
 * with a string.
 */
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
namespace Zendator.LMS.Facade
{
     [ServiceContract]
    public interface IBfFundRecordService : IBaseService<BfFundRecordInfo>
    {
        [OperationContract]
        string AddFundRecord(BfFundRecordInfo info);
    }
}
