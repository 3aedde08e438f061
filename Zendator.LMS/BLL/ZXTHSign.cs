/*
 * Business class for ZXTHSignInfo records. Besides the usual Init call, it exposes ZXSZ, which
 * casts baseDal to IZXTHSign and returns that call's Boolean unchanged.
 */
using System;
using MELNEMEX.Framework.ControlUtil;
using System.Reflection;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.BLL
{
    public class ZXTHSign : BaseBLL<ZXTHSignInfo>
    {
        public ZXTHSign()
        {
            Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }


        public Boolean ZXSZ(string Billids, ZXTHSignInfo info,FreightEventInfo eventinfo)
        {
            IZXTHSign s = this.baseDal as IZXTHSign;
            return s.ZXSZ(Billids, info, eventinfo);
        }
    }
}
