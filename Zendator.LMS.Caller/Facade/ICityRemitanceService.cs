/*
 * WCF contract over CityRemitanceInfo adding Audit, which receives the money amount as a string
 * rather than a number, and Import, which takes a whole list at once; both return bool.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.Facade
{
    [ServiceContract]
    public interface ICityRemitanceService :IBaseService<CityRemitanceInfo>
    {
        [OperationContract]
        bool Audit(string id, string fullname, string stationid, string money);

        [OperationContract]
        bool Import(List<CityRemitanceInfo> list);
    }
}
