/*
 * In-process FreightAddMemoInfo service with no members of its own: BaseLocalService does the work
 * on the FreightAddMemo object from BLLFactory, which is also kept as bll.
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
    /// 类FreightAddMemo。
    /// </summary>
    public class FreightAddMemoCaller : BaseLocalService<FreightAddMemoInfo>, IFreightAddMemoService
    {
        private FreightAddMemo bll = null;

        public FreightAddMemoCaller()
            : base(BLLFactory<FreightAddMemo>.Instance)
        {
            this.bll = baseBLL as FreightAddMemo;
        }
    }
}
