/*
 * Business class for ThirdFeeBackNewInfo records. Each of its extra methods casts baseDal to
 * IThirdFeeBackNew, forwards its arguments to the same-named method there and returns that result.
 * No argument is checked or changed in this class. baseDal must implement IThirdFeeBackNew:
 * otherwise the as cast yields null and the call throws NullReferenceException.
 */
using System;
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using System.Reflection;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.BLL
{
    public class ThirdFeeBackNew : BaseBLL<ThirdFeeBackNewInfo>
    {
        public ThirdFeeBackNew()
        {
            Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

        /// <summary>
        /// 待结算回单确认新的BLL
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="thridinfo"></param>
        /// <param name="evenInfo"></param>
        /// <param name="thirdfeebackinfo"></param>
        /// <returns></returns>
        public string ThirdConfirmNew(Dictionary<string, string> dict, ThirdFreightInfoInfo thridinfo, FreightDirectsInfo evenInfo, ThirdFeeBackNewInfo thirdfeebackinfo)
        {
            // Returns the data layer's string unchanged; dict, the third-party info, the directs
            // record and the new fee-back record go through in that order.
            IThirdFeeBackNew s = this.baseDal as IThirdFeeBackNew;
            return s.ThirdConfirmNew(dict,thridinfo, evenInfo, thirdfeebackinfo);
        }

        /// <summary>
        /// 回单签收掩码位新的BLL
        /// </summary>
        /// <param name="ids"></param>
        /// <param name="eventinfo"></param>
        /// <returns></returns>
        public int BackStateUpdateNew2(string ids, string idsYF, string fcids, string czids, FreightEventInfo eventinfo, string opertype, string endstation, System.Data.DataTable dtCollect, Boolean bnBack, Boolean bnSecBack)
        {
            // All ten arguments, the DataTable and the bnBack and bnSecBack flags included, pass
            // through in the same order, and the int result comes back as is.
            IThirdFeeBackNew s = this.baseDal as IThirdFeeBackNew;
            return s.BackStateUpdateNew2(ids, idsYF, fcids, czids, eventinfo, opertype, endstation, dtCollect, bnBack, bnSecBack);
        }
        public int ZZYFStateUpdateNew2(string ids, string fcids, string czids, string billpkids, FreightEventInfo eventinfo, string endstation)
        {
            // Unlike ZZHKStateUpdateNew2, billpkids sits fourth here, ahead of eventinfo and
            // endstation.
            IThirdFeeBackNew s = this.baseDal as IThirdFeeBackNew;
            return s.ZZYFStateUpdateNew2(ids, fcids, czids, billpkids, eventinfo, endstation);
        }
        public int ZZHKStateUpdateNew2(string ids, string czids, FreightEventInfo eventinfo, string endstation, string billpkids)
        {
            // endstation and billpkids are adjacent strings, so swapping them would still compile;
            // the order here matches the interface call exactly.
            IThirdFeeBackNew s = this.baseDal as IThirdFeeBackNew;
            return s.ZZHKStateUpdateNew2(ids, czids, eventinfo, endstation, billpkids);
        }
        /// <summary>
        /// 三方运费撤销新的BLL
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="evenInfo"></param>
        /// <param name="undoType"></param>
        /// <param name="dict"></param>
        /// <returns></returns>
        public int ThirdFreihtUndoNew(System.Data.DataTable dt, FreightDirectsInfo evenInfo, string undoType, Dictionary<string, string> dict)
        {
            // dt's rows are not read here; the undo type and dict reach the data layer untouched.
            IThirdFeeBackNew s = this.baseDal as IThirdFeeBackNew;
            return s.ThirdFreihtUndoNew(dt, evenInfo, undoType, dict);
        }

        /// <summary>
        /// 中转回款单二次回销新的BLL
        /// </summary>
        /// <param name="ids"></param>
        /// <param name="eventinfo"></param>
        /// <param name="opertype"></param>
        /// <param name="billpkids"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        public int ZZHKSecHX(string ids, FreightEventInfo eventinfo, string opertype, string billpkids, System.Data.DataTable dt)
        {
            // opertype, billpkids and dt are passed on as given, and the int comes straight from
            // the data layer.
            IThirdFeeBackNew s = this.baseDal as IThirdFeeBackNew;
            return s.ZZHKSecHX(ids, eventinfo, opertype, billpkids, dt);
        }

    }
}
