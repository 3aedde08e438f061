/*
 * Gives the in-process version of the freight event service. It hands the FreightEvent object from
 * BLLFactory to the base class and keeps a typed reference to it as bll.
 */
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.DataAccess;
using MELNEMEX.Framework.ControlUtil.Facade;


namespace Zendator.LMS.WinformCaller
{
    public class FreightEventCaller : BaseLocalService<FreightEventInfo>, MELNEMEX.Framework.ControlUtil.Facade.IBaseService<FreightEventInfo>, IFreightEventService
    {
        private FreightEvent bll = null;
        public FreightEventCaller()
            : base(BLLFactory<FreightEvent>.Instance)
        {
            bll = baseBLL as FreightEvent;
        }

    }
}
