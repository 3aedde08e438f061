/*
 * Business-logic class for StationPriceRouter2023Info records, adding no members; the constructor
 * hands its full type name, assembly name and "BLL." to Init.
 */
using System.Reflection;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.BLL
{
    public class StationPriceRouter2023 : BaseBLL<StationPriceRouter2023Info>
    {
        public StationPriceRouter2023()
        {
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
    }
}
