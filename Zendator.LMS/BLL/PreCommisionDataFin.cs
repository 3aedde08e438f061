/*
 * Business class for PreCommisionDataFinInfo that adds nothing to BaseBLL beyond calling Init with
 * its type name, assembly name and "BLL.".
 */
using MELNEMEX.Framework.ControlUtil;
using System.Reflection;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.BLL
{
    public class PreCommisionDataFin : BaseBLL<PreCommisionDataFinInfo>
    {
        public PreCommisionDataFin()
        {
            Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
    }
}
