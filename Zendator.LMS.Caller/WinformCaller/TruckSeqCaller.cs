/*
 * The in-process counterpart of the WCF TruckSeqCaller: it implements the same ITruckSeqService,
 * with every operation coming from BaseLocalService over the TruckSeq business object.
 */
using MELNEMEX.Pager.WinControls;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.BLL;


namespace Zendator.LMS.WinformCaller
{
    public class TruckSeqCaller : BaseLocalService<TruckSeqInfo>, ITruckSeqService
    {
        TruckSeq bll = null;
        
        public TruckSeqCaller ()
            : base (MELNEMEX.Framework.ControlUtil.BLLFactory<TruckSeq>.Instance)
        {
            bll = baseBLL as TruckSeq;
        }
    }
}
