/*
 * Exposes WX_OrderInfo records only through BaseBLL; the constructor just passes this class's
 * identity to Init.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 微信订单表 业务逻辑类WX_Order
    /// WX_Order
    /// </summary>
    public class WX_Order:BaseBLL<WX_OrderInfo>
    {
        public WX_Order()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

    }
}
