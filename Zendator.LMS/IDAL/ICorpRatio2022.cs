/*
 * Declares the data-access contract for CorpRatio2022Info records, mirroring the parameter lists
 * of ICorpRatio.SetCorpRatio and ImportFCBL but working on CorpRatio2022Info.
 */
using Zendator.LMS.Entity;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 接口层ICorpRatio2022 的摘要说明
    /// </summary>
    public interface ICorpRatio2022 : IBaseDAL<CorpRatio2022Info>
    {
        #region 业务方法
        bool SetCorpRatio2022(string type, string stationid, string endstation, string stationlist, List<CorpRatio2022Info> list);
        string ImportFCBL2022(DataTable dt, string userName);
        #endregion

    }
}
