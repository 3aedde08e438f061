/*
 * Declares the WCF contract for sub-city records. It adds calls to add, update and delete a city
 * and to set prices, alongside the inherited base operations.
 */
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using System.Collections.Generic;
using MELNEMEX.Framework.Commons;
namespace Zendator.LMS.Facade
{
    [ServiceContract]
    public interface ISubCityService : IBaseService<SubCityInfo>
    {
        [OperationContract]
        string AddCity(SubCityInfo info, string TransferId);
        [OperationContract]
        bool UpdateCity(SubCityInfo info, string TransferId);
        [OperationContract]
        bool DeleteCity(string ID);
        /// <summary>
        /// Prices are set for a whole list in one call, and strType is passed as text.
        /// </summary>
        [OperationContract]
        bool SetSubCityPrice(List<SubCityInfo> list, string strType);
    }
}
