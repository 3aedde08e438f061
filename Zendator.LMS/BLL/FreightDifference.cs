/*
 * Business-layer class for FreightDifferenceInfo; it only runs Init and adds no methods of its
 * own.
 */
using System.Reflection;

using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.BLL
{
    public class FreightDifference : BaseBLL<FreightDifferenceInfo>
    {
        public FreightDifference()
        {
            Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
    }
}
