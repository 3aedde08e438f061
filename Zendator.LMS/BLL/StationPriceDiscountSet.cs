/*
 * Exposes StationPriceDiscountSetInfo records only through BaseBLL; the constructor passes the
 * type name, the assembly name and "BLL." to Init.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 客户折扣价设置 业务逻辑类StationPriceDiscountSet
    /// StationPriceDiscountSet
    /// </summary>
    public class StationPriceDiscountSet : BaseBLL<StationPriceDiscountSetInfo>
    {
        public StationPriceDiscountSet()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
    }
}
