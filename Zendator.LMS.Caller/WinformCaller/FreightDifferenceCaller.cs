/*
 * Gives the in-process version of the freight difference service. It hands the FreightDifference
 * object from BLLFactory to the base class and keeps a typed reference to it as bll.
 */
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.DataAccess;
using MELNEMEX.Framework.ControlUtil.Facade;


namespace Zendator.LMS.WinformCaller
{
    public class FreightDifferenceCaller : BaseLocalService<FreightDifferenceInfo>, MELNEMEX.Framework.ControlUtil.Facade.IBaseService<FreightDifferenceInfo>, IFreightDifferenceService
    {
        private FreightDifference bll = null;
        public FreightDifferenceCaller()
            : base(BLLFactory<FreightDifference>.Instance)
        {
            bll = baseBLL as FreightDifference;
        }

    }
}
