using System.Collections.Generic;
using System.Data;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
	/// <summary>
    /// 说明：ClaimCostDownload操作接口
    /// 编写日期:2012-8-9 12:30:01
	/// </summary>
	public interface IClaimCostDownload : IBaseDAL<ClaimCostDownloadInfo>
    {
        /// <summary>
        /// 功能：生成赔偿下载结果txt文件
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="evenInfo"></param>
        /// <param name="objInfo"></param>
        /// <param name="dt"></param>
        /// <param name="dtC"></param>
        /// <returns></returns>
        string CreateClaimCostDown(Dictionary<string, string> dict, FreightClaimDirectsInfo evenInfo,
                             ClaimCostDownloadInfo objInfo, DataTable dt, DataTable dtC);

	} 
}
