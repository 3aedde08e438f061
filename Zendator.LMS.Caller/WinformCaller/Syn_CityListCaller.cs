/*
 * Provides ISyn_CityListService inside the client process, with all behaviour coming from
 * BaseLocalService over the Syn_CityList business object.
 */
using MELNEMEX.Pager.WinControls;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.BLL;


namespace Zendator.LMS.WinformCaller
{
    public class Syn_CityListCaller : BaseLocalService<Syn_CityListInfo>, ISyn_CityListService
    {
        Syn_CityList bll = null;
        
        public Syn_CityListCaller ()
            : base (MELNEMEX.Framework.ControlUtil.BLLFactory<Syn_CityList>.Instance)
        {
            bll = baseBLL as Syn_CityList;
        }
    }
}
