/*
 * Implements the truck-info facade locally. The BLLFactory instance is handed to the base class,
 * and a typed reference is kept.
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
	/// TruckInfoCaller
	/// </summary>
    public class TruckInfoCaller : BaseLocalService<TruckInfoInfo>, ITruckInfoService
    {
         private Zendator.LMS.BLL.TruckInfo bll=null;
         public TruckInfoCaller()
            : base(BLLFactory<Zendator.LMS.BLL.TruckInfo>.Instance)
        {
            // The as-cast results in null when baseBLL is not a TruckInfo.
            bll = baseBLL as Zendator.LMS.BLL.TruckInfo;
        }



    } 
}
