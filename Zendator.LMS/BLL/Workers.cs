/*
 * Adds an update call for WorkersInfo records that goes to IWorkers with the previous work group.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 考勤表 业务逻辑类Workers
    /// Workers
    /// </summary>
    public class Workers:BaseBLL<WorkersInfo>
    {
        public Workers()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

        /// <summary>
        /// ID and oldWorkGroup are passed apart from info, so the data layer sees the old group
        /// next to the new record.
        /// </summary>
        public bool Update(WorkersInfo info, string ID, string oldWorkGroup)
        {
            IWorkers idal = baseDal as IWorkers;
            return idal.Update(info, ID, oldWorkGroup);
        }

    }
}
