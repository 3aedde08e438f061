/*
 * Business class for CostAccountSetInfo that only adds a constructor calling the inherited Init
 * with its type name, assembly name and "BLL.".
 */
using MELNEMEX.Framework.ControlUtil;
using System.Reflection;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.BLL
{
    public class CostAccountSet : BaseBLL<CostAccountSetInfo>
    {
        public CostAccountSet()
        {
            Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
    }
}
