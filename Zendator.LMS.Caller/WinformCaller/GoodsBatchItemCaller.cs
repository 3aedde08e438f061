/*
 * Implements IGoodsBatchItemService for GoodsBatchItemInfo records. The constructor passes the
 * GoodsBatchItem object from BLLFactory to the BaseLocalService base and also stores it in bll.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.WinformCaller
{
    /// <summary>
    /// Ò©Æ·ÅúºÅ¹Ü¿Ø±í
    /// </summary>
    public class GoodsBatchItemCaller : MELNEMEX.Framework.ControlUtil.Facade.BaseLocalService<GoodsBatchItemInfo>, IGoodsBatchItemService
    {
        private GoodsBatchItem bll = null;
        public GoodsBatchItemCaller()
            : base(BLLFactory<GoodsBatchItem>.Instance)
        {
            bll = baseBLL as GoodsBatchItem;
        }
    }
}
