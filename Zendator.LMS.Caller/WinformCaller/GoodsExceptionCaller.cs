/*
 * Implements IGoodsExceptionService locally through BaseLocalService, which is built around the
 * GoodsException instance that BLLFactory returns.
 */
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.Entity;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.WinformCaller
{
    /// <summary>
    /// 类GoodsException。
    /// </summary>
    public class GoodsExceptionCaller : BaseLocalService<GoodsExceptionInfo>, IGoodsExceptionService
    {
        private GoodsException bll = null;

        public GoodsExceptionCaller()
            : base(BLLFactory<GoodsException>.Instance)
        {
            // bll holds the same object as baseBLL, or null if the cast fails.
            this.bll = baseBLL as GoodsException;
        }
    }
}
