/*
 * WCF contract over CityAccountNewInfo adding UpdateAudit, which takes a DataTable of rows
 * together with string key/value pairs and returns a bool.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using System.Data;

namespace Zendator.LMS.Facade
{
    [ServiceContract]
    public interface ICityAccountNewService:IBaseService<CityAccountNewInfo>
    {
        [OperationContract]
        bool UpdateAudit(DataTable dt, Dictionary<string, string> dict);
    }
}
