/*
 * Exposes the ThirdFreightInfo business object in-process with five operations beyond
 * BaseLocalService. Each forwards its arguments in order and returns the business layer's int or
 * string unchanged. Four of the methods take a FreightDirectsInfo and one takes a
 * FreightEventInfo, so callers must build the matching record type.
 */
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Pager.WinControls;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.BLL;


namespace Zendator.LMS.WinformCaller
{
    public class ThirdFreightInfoCaller : BaseLocalService<ThirdFreightInfoInfo>, IThirdFreightInfoService
    {
        ThirdFreightInfo bll = null;
        
        public ThirdFreightInfoCaller ()
            : base (MELNEMEX.Framework.ControlUtil.BLLFactory<ThirdFreightInfo>.Instance)
        {
            bll = baseBLL as ThirdFreightInfo;
        }
        
        public int ThirdOutStock(System.Data.DataTable dt, FreightDirectsInfo evenInfo, string str, Dictionary<string, string> dict)
        {
            return bll.ThirdOutStock(dt,evenInfo,str,dict);
        }
        
        /// <summary>
        /// Four entity records plus dict go to the business layer in one call. The
        /// ThirdAllocationInfo and ThirdFeeBackInfo types are the entities of the sibling
        /// ThirdAllocation and ThirdFeeBack callers.
        /// </summary>
        public string ThirdConfirm(Dictionary<string, string> dict, ThirdFreightInfoInfo thridinfo, FreightDirectsInfo evenInfo, ThirdAllocationInfo thirdallinfo, ThirdFeeBackInfo thirdfeebackinfo)
        {
            return bll.ThirdConfirm(dict,thridinfo,evenInfo,thirdallinfo,thirdfeebackinfo);
        }
        
        public string ThirdHDConfirm(System.Data.DataTable dt, ThirdFreightInfoInfo thridinfo, FreightDirectsInfo evenInfo)
        {
            return bll.ThirdHDConfirm(dt,thridinfo,evenInfo);
        }
        
        /// <summary>
        /// undoType is forwarded as received; the business method decides what each value means.
        /// </summary>
        public int ThirdFreihtUndo(System.Data.DataTable dt, FreightDirectsInfo evenInfo, string undoType, Dictionary<string, string> dict)
        {
            return bll.ThirdFreihtUndo(dt,evenInfo,undoType,dict);
        }
        
        public string ThirdModiftyInfo(Dictionary<string, string> dict, FreightEventInfo evenInfo)
        {
            return bll.ThirdModiftyInfo(dict,evenInfo);
        }
    }
}
