/*
 * Declares the WCF contract for ZXTHSignInfo records and adds ZXSZ, which takes the bill ids as
 * one string, the record and event info.
 */
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
namespace Zendator.LMS.Facade
{
    [ServiceContract]
    public interface IZXTHSignService : IBaseService<ZXTHSignInfo>
    {
        [OperationContract]
        bool ZXSZ(string Billids, ZXTHSignInfo info, FreightEventInfo eventinfo);
    }
}
