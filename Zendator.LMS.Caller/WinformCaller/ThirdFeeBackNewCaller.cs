/*
 * Local IThirdFeeBackNewService implementation built on the ThirdFeeBackNew instance from
 * BLLFactory. The constructor passes that instance to BaseLocalService and keeps a typed reference
 * to it. Every added method forwards its arguments, unchanged and in order, to the same-named
 * method on that reference and returns its result.
 */
using System.Collections.Generic;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using System.Data;
namespace Zendator.LMS.WinformCaller
{public class
ThirdFeeBackNewCaller:BaseLocalService<ThirdFeeBackNewInfo>,IThirdFeeBackNewService
    {
    /// <summary>
    /// Typed reference to the same object the base class was given. It is set once in the
    /// constructor, and every forwarding method below reads it.
    /// </summary>
    BLL.ThirdFeeBackNew bll=null;
    public ThirdFeeBackNewCaller() : base(BLLFactory<ThirdFeeBackNew>.Instance)
    {
      
        // This body runs only after the base constructor. The as cast yields null rather than
        // throwing if baseBLL is not a ThirdFeeBackNew, and each forwarding call would then raise
        // NullReferenceException.
        bll = baseBLL as ThirdFeeBackNew;
    }
        public string ThirdConfirmNew(Dictionary<string, string> dict, ThirdFreightInfoInfo thridinfo, FreightDirectsInfo evenInfo, ThirdFeeBackNewInfo thirdfeebackinfo)
    {
        return bll.ThirdConfirmNew(dict,thridinfo,evenInfo,thirdfeebackinfo);
    }
        /// <summary>
        /// The bnBack and bnSecBack flags and the dtCollect table go through untouched alongside
        /// the id strings.
        /// </summary>
        public int BackStateUpdateNew2(string ids, string idsYF, string fcids, string czids, FreightEventInfo eventinfo, string opertype, string endstation, DataTable dtCollect, bool bnBack, bool bnSecBack)
    {
        return bll.BackStateUpdateNew2(ids,idsYF,fcids,czids,eventinfo,opertype,endstation,dtCollect,bnBack,bnSecBack);
    }
        public int ZZYFStateUpdateNew2(string ids, string fcids, string czids, string billpkids, FreightEventInfo eventinfo, string endstation)
    {
        return bll.ZZYFStateUpdateNew2(ids,fcids,czids,billpkids,eventinfo,endstation);
    }
        public int ZZHKStateUpdateNew2(string ids, string czids, FreightEventInfo eventinfo, string endstation, string billpkids)
    {
        return bll.ZZHKStateUpdateNew2(ids,czids,eventinfo,endstation,billpkids);
    }
        public int ThirdFreihtUndoNew(DataTable dt, FreightDirectsInfo evenInfo, string undoType, Dictionary<string, string> dict)
    {
        return bll.ThirdFreihtUndoNew(dt,evenInfo,undoType,dict);
    }
        public int ZZHKSecHX(string ids, FreightEventInfo eventinfo, string opertype, string billpkids, DataTable dt)
     {
        return bll.ZZHKSecHX(ids,eventinfo,opertype,billpkids,dt);
    }
    }
}
