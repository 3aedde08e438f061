/*
 * In-process IHQStockService implementation built on the HQStock business object from BLLFactory;
 * it adds no operations, so only the base class members are exposed.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
    public class HQStockCaller : BaseLocalService<HQStockInfo>, Zendator.LMS.Facade.IHQStockService
    {
        private Zendator.LMS.BLL.HQStock bll = null;
        public HQStockCaller()
            : base(BLLFactory<Zendator.LMS.BLL.HQStock>.Instance)
        {
            bll = baseBLL as Zendator.LMS.BLL.HQStock;
        }


    }
}
