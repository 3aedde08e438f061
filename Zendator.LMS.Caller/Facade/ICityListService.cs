/*
 * WCF contract over CityListInfo whose operations add, edit and update parts of a CityListInfo
 * record. Add and edit also take a list of CityPaymentInfo and a Syn_CityListInfo, and edit
 * returns a string. The Update operations report success as a bool.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.Entities;


namespace Zendator.LMS.Facade
{
    [ServiceContract]
    public interface ICityListService : IBaseService<CityListInfo>
    {
        [OperationContract]
        string AddCityList(CityListInfo info, List<CityPaymentInfo> list, Syn_CityListInfo syninfo);
        /// <summary>
        /// syninfo is null when omitted, but that default is compiled into each calling site, so
        /// changing it here does not alter callers that are already built.
        /// </summary>
        [OperationContract]
        string EditCityList(CityListInfo info, List<CityPaymentInfo> list, string opername,Syn_CityListInfo syninfo=null);
        [OperationContract]
        bool UpdateCityNet(CityListInfo info, Syn_CityListInfo syninfo);
        [OperationContract]
        bool UpdateCityHQCost(CityListInfo info);
        [OperationContract]
        bool UpdateTimeLimitSet(CityListInfo info);
        [OperationContract]
        bool UpdateClaimerSet(CityListInfo info);
        [OperationContract]
        bool UpdateJCYSet(CityListInfo info);
    }
}
