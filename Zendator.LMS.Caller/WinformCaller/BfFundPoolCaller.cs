/*
 * In-process implementation of IBfFundPoolService that works on a business-logic object obtained
 * from BLLFactory instead of a remote channel.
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
    /// 类BfFundPool。
    /// </summary>
    public class BfFundPoolCaller : BaseLocalService<BfFundPoolInfo>, IBfFundPoolService
    {
        private BfFundPool bll = null;

        public BfFundPoolCaller()
            : base(BLLFactory<BfFundPool>.Instance)
        {
            // The as-cast leaves bll null if baseBLL is not a BfFundPool.
            this.bll = baseBLL as BfFundPool;
        }
    }
}
