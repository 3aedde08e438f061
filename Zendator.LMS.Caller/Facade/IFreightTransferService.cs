using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;

namespace Zendator.LMS.Facade
{
    /// <summary>
    /// 货物中转的服务接口(ServiceContract)
    /// </summary>
    [ServiceContract]
    public interface IFreightTransferService : IBaseService<FreightTransferInfo>
    {
        /// <summary>
        /// This method is an operation of the contract, so WCF clients can call it.
        /// </summary>
        [OperationContract]
        bool DelayHQOutDate(string billpkid, string newHQOutDate, FreightEventInfo eventinfo);
        /// <summary>
        /// billpkids is plural in one string; this method is likewise exposed over WCF.
        /// </summary>
        [OperationContract]
        bool DelayTransTakeDate(string billpkids, string newTransTakeDate, FreightEventInfo eventinfo);
    }
}
