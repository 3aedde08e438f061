/*
 * Local ICityCustomerService implementation: it hands the CityCustomer instance from BLLFactory to
 * BaseLocalService, keeps a typed reference to it, and adds no operations of its own.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
namespace Zendator.LMS.WinformCaller
{public class
CityCustomerCaller:BaseLocalService<CityCustomerInfo>,ICityCustomerService
    {
    BLL.CityCustomer bll=null;
    public CityCustomerCaller() : base(BLLFactory<CityCustomer>.Instance)
    {
      
        bll = baseBLL as CityCustomer;
    }
    }
}
