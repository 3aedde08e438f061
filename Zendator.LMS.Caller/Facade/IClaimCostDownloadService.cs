/*
 * WCF contract over ClaimCostDownloadInfo with one operation, CreateClaimCostDown, which takes
 * string pairs, a FreightClaimDirectsInfo, the record itself and two DataTables, and returns a
 * string.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.Entities;
using System.Data;
namespace Zendator.LMS.Facade
{
    [ServiceContract]
    public interface IClaimCostDownloadService
        : IBaseService<ClaimCostDownloadInfo>
    {
        [OperationContract]
        string CreateClaimCostDown(Dictionary<string,string> dict, FreightClaimDirectsInfo evenInfo,ClaimCostDownloadInfo objInfo,DataTable dt,DataTable dtC);
    }
}
