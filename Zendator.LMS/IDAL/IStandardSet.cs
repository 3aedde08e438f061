/*
 * Declares the data-access contract for StandardSetInfo records; one method both inserts and
 * updates a list, chosen by IsInsert.
 */
using Zendator.LMS.Entity;
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 接口层IStandardSet 的摘要说明
    /// </summary>
    public interface IStandardSet : IBaseDAL<StandardSetInfo>
    {
        bool InsertOrUpdateSet(List<StandardSetInfo> list, bool IsInsert);
    }
}
