/*
 * Adds one audit call for TruckRepairInfo records to BaseBLL and sends it to ITruckRepair.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 车辆维修表 业务逻辑类TruckRepair
    /// TruckRepair
    /// </summary>
    public class TruckRepair:BaseBLL<TruckRepairInfo>
    {
        public TruckRepair()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
        /// <summary>
        /// ID, loginName and type are all forwarded unchecked, and the data layer's string is
        /// returned as it is.
        /// </summary>
        public string AuditRepair(string ID, string loginName,string type)
        {
            ITruckRepair idal = baseDal as ITruckRepair;
            return idal.AuditRepair(ID, loginName,type);
        }

    }
}
