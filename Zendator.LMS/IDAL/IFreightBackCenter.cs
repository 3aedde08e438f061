/*
 * Declares the data-access contract for FreightBackCenterInfo records, with three operations that
 * each take bill identifiers, a FreightDirectsInfo and a string dictionary and return a bool.
 */
using Zendator.LMS.Entity;
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 接口层IFreightBackCenter 的摘要说明
    /// </summary>
    public interface IFreightBackCenter : IBaseDAL<FreightBackCenterInfo>
    {
        #region 业务方法

        bool JJSQ(string billid, FreightDirectsInfo directs, Dictionary<string, string> dict);

        /// <summary>
        /// QRQS and FZXZ take a billids string and a FreightEventInfo, while JJSQ takes a single
        /// billid and no event record.
        /// </summary>
        bool QRQS(string billids, FreightDirectsInfo directs, FreightEventInfo eventinfo, Dictionary<string, string> dict);

        bool FZXZ(string billids, FreightDirectsInfo directs, FreightEventInfo eventinfo, Dictionary<string, string> dict);

        #endregion

    }
}
