/*
 * Business-logic class for CommisionFreezeListInfo records that adds AddCommision and
 * EditCommision. Both forward a pkid, a string array and a FreightEventInfo to the
 * ICommisionFreezeList data layer.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using System.Reflection;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.BLL
{
    public class CommisionFreezeList : BaseBLL<CommisionFreezeListInfo>
    {
        public CommisionFreezeList()
        {
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

        /// <summary>
        /// 分公司增加提成(新加入的员工)
        /// </summary>
        public bool AddCommision(int pkid, string[] values, FreightEventInfo eventinfo)
        {
            ICommisionFreezeList dal = baseDal as ICommisionFreezeList;
            // pkid, values and eventinfo are forwarded unchanged, and neither the array length nor
            // its contents are checked at this level.
            return dal.AddCommision(pkid, values, eventinfo);
        }

        /// <summary>
        /// 分公司调整提成(已存在员工)
        /// </summary>
        public bool EditCommision(int pkid, string[] values, FreightEventInfo eventinfo)
        {
            ICommisionFreezeList dal = baseDal as ICommisionFreezeList;
            // Same argument shape as AddCommision; only the data-layer method differs.
            return dal.EditCommision(pkid, values, eventinfo);
        }
    }
}
