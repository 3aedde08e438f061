/*
 * Serves ITruckRepairService in-process. It adds AuditRepair, which forwards the ID, login name
 * and type strings in that order to the TruckRepair business object and returns its string.
 */
using MELNEMEX.Pager.WinControls;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.BLL;


namespace Zendator.LMS.WinformCaller
{
    public class TruckRepairCaller : BaseLocalService<TruckRepairInfo>, ITruckRepairService
    {
        TruckRepair bll = null;
        
        public TruckRepairCaller ()
            : base (MELNEMEX.Framework.ControlUtil.BLLFactory<TruckRepair>.Instance)
        {
            bll = baseBLL as TruckRepair;
        }
        
        public string AuditRepair(string ID, string loginName, string type)
        {
            return bll.AuditRepair(ID,loginName,type);
        }
    }
}
