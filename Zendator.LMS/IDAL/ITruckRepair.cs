/*
 * Extends IBaseDAL for TruckRepairInfo with one audit operation returning a string.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    public interface ITruckRepair : IBaseDAL<TruckRepairInfo>
    {
        string AuditRepair(string ID, string loginName, string type);
    }
}
