/*
 * Gives the in-process version of the freight directs service. It hands the FreightDirects object
 * from BLLFactory to the base class and keeps a typed reference to it as bll.
 */
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.DataAccess;
using MELNEMEX.Framework.ControlUtil.Facade;


namespace Zendator.LMS.WinformCaller
{
    public class FreightDirectsCaller : BaseLocalService<FreightDirectsInfo>, MELNEMEX.Framework.ControlUtil.Facade.IBaseService<FreightDirectsInfo>, IFreightDirectsService
    {
        private FreightDirects bll = null;
        public FreightDirectsCaller()
            : base(BLLFactory<FreightDirects>.Instance)
        {
            bll = baseBLL as FreightDirects;
        }

    }
}
