/*
 * Declares the data-access contract for OilCardDetailInfo records.
 */
using Zendator.LMS.Entity;
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 接口层IOilCardDetail 的摘要说明
    /// </summary>
    public interface IOilCardDetail : IBaseDAL<OilCardDetailInfo>
    {
        #region 业务方法

        int OilCardManage(OilCardDetailInfo info, int type);

        bool OilCardCZ(string Oildid);

        #endregion

        /// <summary>
        /// IntegralDH sits outside the business-methods region and takes only a string dictionary.
        /// </summary>
        string IntegralDH(Dictionary<string, string> dict);
    }
}
