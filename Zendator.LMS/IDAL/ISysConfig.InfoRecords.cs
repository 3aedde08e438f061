/*
 * Declares a data-access contract for SysConfigInfo records, adding a lookup that returns a list
 * of records for a ConName string.
 */
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using System.Collections.Generic;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 接口层ISysConfig 的摘要说明
    /// </summary>
    public partial interface ISysConfig : IBaseDAL<SysConfigInfo>
    {
        List<SysConfigInfo> GetSysConfigMList(string ConName);
    }
}
