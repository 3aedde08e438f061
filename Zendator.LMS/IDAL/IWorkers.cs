/*
 * Extends IBaseDAL for WorkersInfo with an update overload that also takes the previous work
 * group.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    public interface IWorkers : IBaseDAL<WorkersInfo>
    {
        bool Update(WorkersInfo info,string ID,string oldWorkGroup);
    }
}
