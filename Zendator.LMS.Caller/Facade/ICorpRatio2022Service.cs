/*
 * WCF contract over CorpRatio2022Info with the same set and import shapes as ICorpRatioService,
 * using 2022 entity types. The import takes a DataTable and a user name and returns a string.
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
    public interface ICorpRatio2022Service : IBaseService<CorpRatio2022Info>
    {

        [OperationContract]
        bool SetCorpRatio2022(string type, string stationid, string endstation, string stationlist, List<CorpRatio2022Info> list);
        [OperationContract]
         string ImportFCBL2022(System.Data.DataTable dt, string userName);
    }
}
