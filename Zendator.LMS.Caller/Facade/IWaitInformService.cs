/*
 * Declares the WCF contract for WaitInformInfo records and adds an edit call keyed by bill ID that
 * also carries a decimal OperFee.
 */
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
namespace Zendator.LMS.Facade
{
    [ServiceContract]
    public interface IWaitInformService : IBaseService<WaitInformInfo>
    {
        [OperationContract]
        bool EditWaitInform(string BillID, FreightEventInfo eventinfo, decimal OperFee);
    }
}
