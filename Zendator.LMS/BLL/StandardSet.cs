/*
 * Adds one batch call for StandardSetInfo records on top of BaseBLL and forwards a whole list to
 * IStandardSet.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 上标设置 业务逻辑类StandardSet
    /// StandardSet
    /// </summary>
    public class StandardSet : BaseBLL<StandardSetInfo>
    {
        public StandardSet()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
        /// <summary>
        /// IsInsert is forwarded as it is; this layer neither branches on it nor checks the list.
        /// </summary>
        public bool InsertOrUpdateSet(List<StandardSetInfo> list, bool IsInsert)
        {
            IStandardSet idal = baseDal as IStandardSet;
            return idal.InsertOrUpdateSet(list, IsInsert);
        }

    }
}
