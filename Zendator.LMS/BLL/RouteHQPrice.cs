/*
 * Adds no members of its own for RouteHQPriceInfo; the constructor only passes this class's
 * identity and "BLL." to Init.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 业务逻辑类RouteHQPrice
    /// RouteHQPrice
    /// </summary>
    public class RouteHQPrice:BaseBLL<RouteHQPriceInfo>
    {
        public RouteHQPrice()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

    }
}
