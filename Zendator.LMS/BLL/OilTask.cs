/*
 * Business class for OilTaskInfo whose constructor only hands its type name, assembly name and
 * "BLL." to the inherited Init.
 */
using MELNEMEX.Framework.ControlUtil;
using System.Reflection;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.BLL
{
    public class OilTask : BaseBLL<OilTaskInfo>
    {
        public OilTask()
        {
            Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
    }
}
