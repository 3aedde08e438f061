/*
 * Runs CityMemberInfo operations in-process: the base class receives the factory's CityMember
 * instance, and the constructor keeps a typed reference to it in bll.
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
    /// 类CityMember。
    /// </summary>
    public class CityMemberCaller : BaseLocalService<CityMemberInfo>, ICityMemberService
    {
        private CityMember bll = null;

        public CityMemberCaller()
            : base(BLLFactory<CityMember>.Instance)
        {
            this.bll = baseBLL as CityMember;
        }
    }
}
