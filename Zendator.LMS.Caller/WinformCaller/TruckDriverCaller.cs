/*
 * Backs the truck-driver facade with the local business object. The constructor passes the factory
 * instance to the base class and stores it typed.
 */
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
namespace Zendator.LMS.WinformCaller
{
	/// <summary>
	/// TruckDriverCaller
	/// </summary>
    public class TruckDriverCaller : BaseLocalService<TruckDriverInfo>, ITruckDriverService
    {
         private Zendator.LMS.BLL.TruckDriver bll=null;
         public TruckDriverCaller()
            : base(BLLFactory<Zendator.LMS.BLL.TruckDriver>.Instance)
        {
            // If baseBLL does not have this type, the as-cast yields null.
            bll = baseBLL as Zendator.LMS.BLL.TruckDriver;
        }



    } 
}
