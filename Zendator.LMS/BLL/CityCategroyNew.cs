/*
 * Business-logic class for CityCategroyNewInfo records, adding no members; the constructor hands
 * its full type name, assembly name and "BLL." prefix to Init.
 */
using System.Reflection;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.BLL
{
    public class CityCategroyNew : BaseBLL<CityCategroyNewInfo>
    {
        public CityCategroyNew()
        {
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
    }
}
