/*
 * Business-logic class for StationFillManPrice2023Info records, adding no members; the constructor
 * hands its full type name, assembly name and "BLL." prefix to Init.
 */
using System.Reflection;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.BLL
{
    public class StationFillManPrice2023 : BaseBLL<StationFillManPrice2023Info>
    {
        public StationFillManPrice2023()
        {
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
    }
}
