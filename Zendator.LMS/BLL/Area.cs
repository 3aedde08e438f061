/*
 * Business-logic class for AreaInfo records; its constructor only passes its type name, assembly
 * name and "BLL." to the base Init.
 */
using System.Reflection;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.BLL
{
    public class Area : BaseBLL<AreaInfo>
    {
        public Area()
        {
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
    }
}
