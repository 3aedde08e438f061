/*
 * Business-logic class for ClaimCostDownloadInfo records that adds CreateClaimCostDown, which
 * forwards a dictionary, claim directs info, header object and two DataTables to the
 * IClaimCostDownload data layer.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using System.Data;
using Zendator.LMS.Entity;
using System.Reflection;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.BLL
{
    public class ClaimCostDownload : BaseBLL<ClaimCostDownloadInfo>
    {
        public ClaimCostDownload()
        {
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

        /// <summary>
        /// 创建理赔费用下载
        /// </summary>
        public string CreateClaimCostDown(Dictionary<string, string> dict, FreightClaimDirectsInfo evenInfo, ClaimCostDownloadInfo objInfo, DataTable dt, DataTable dtC)
        {
            IClaimCostDownload dal = baseDal as IClaimCostDownload;
            // All five arguments keep their order and are not checked here; the string result is
            // returned as the data layer gives it.
            return dal.CreateClaimCostDown(dict, evenInfo, objInfo, dt, dtC);
        }
    }
}
