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
        /// This method has no OperationContract, so it is not exposed to WCF clients.
        /// </summary>
        bool DelayHQOutDate(string billpkid, string newHQOutDate, FreightEventInfo eventinfo);
        /// <summary>
        /// billpkids is plural in one string; this method is likewise not exposed over WCF.
        /// </summary>
        bool DelayTransTakeDate(string billpkids, string newTransTakeDate, FreightEventInfo eventinfo);
    }
}
