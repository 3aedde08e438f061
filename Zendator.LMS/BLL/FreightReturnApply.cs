/*
 * Business class for FreightReturnApplyInfo records. Each of its three extra methods casts baseDal
 * to IFreightReturnApply and returns the same-named call's result unchanged. baseDal must
 * implement that interface: otherwise the as cast gives null and the call throws
 * NullReferenceException.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using System.Reflection;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.BLL
{
    public class FreightReturnApply : BaseBLL<FreightReturnApplyInfo>
    {
        public FreightReturnApply()
        {
            Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

        public int FreightReturnApplyUpdate(FreightReturnApplyInfo info)
        {

           
            // info goes to the data layer as is, and the returned int is whatever that layer
            // reports.
            IFreightReturnApply s = this.baseDal as IFreightReturnApply;
            return s.FreightReturnApplyUpdate(info);
 
        }

        public int BackApplyDeal(Dictionary<string, string> dict, FreightEventInfo evenInfo, FreightReturnApplyInfo info, string type)
        {
            // type and dict are not inspected here; the event record and the apply record pass
            // through with them in the interface's order.
            IFreightReturnApply s = this.baseDal as IFreightReturnApply;
            return s.BackApplyDeal(dict, evenInfo, info, type);
        }
        /// <summary>
        /// 货物丢失处理BLL
        /// </summary>
        /// <param name="billids"></param>
        /// <param name="eventinfo"></param>
        /// <param name="directs"></param>
        /// <param name="dict"></param>
        /// <returns></returns>
        public string HWFZ(string billids, FreightEventInfo eventinfo,FreightDirectsInfo directs,Dictionary<string,string>dict)
        {
            IFreightReturnApply s = this.baseDal as IFreightReturnApply;
            return s.HWFZ(billids, eventinfo,directs,dict);
        }
    }
}
