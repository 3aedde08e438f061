/*
 * Serves CityListInfo in-process: the constructor passes the BLLFactory<CityList> instance to
 * BaseLocalService and keeps a CityList-typed reference, bll, through which each ICityListService
 * method forwards its arguments and returns the result unchanged.
 */
using System.Collections.Generic;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
    public class CityListCaller : BaseLocalService<CityListInfo>, ICityListService
    {
        private CityList bll = null;

        public CityListCaller()
            : base(BLLFactory<CityList>.Instance)
        {
            // bll is baseBLL seen as CityList so the list-specific methods can be reached; if the
            // cast fails bll is null and every forwarding method throws NullReferenceException.
            bll = baseBLL as CityList;
        }

        public string AddCityList(CityListInfo info, List<CityPaymentInfo> list, Syn_CityListInfo syninfo)
        {
            return bll.AddCityList(info, list, syninfo);
        }

        public string EditCityList(CityListInfo info, List<CityPaymentInfo> list, string opername, Syn_CityListInfo syninfo = null)
        {
            // syninfo defaults to null here and that null is passed on to the business layer as
            // is.
            return bll.EditCityList(info, list, opername, syninfo);
        }

        public bool UpdateCityNet(CityListInfo info, Syn_CityListInfo syninfo)
        {
            return bll.UpdateCityNet(info, syninfo);
        }

        public bool UpdateCityHQCost(CityListInfo info)
        {
            return bll.UpdateCityHQCost(info);
        }

        public bool UpdateTimeLimitSet(CityListInfo info)
        {
            return bll.UpdateTimeLimitSet(info);
        }

        public bool UpdateClaimerSet(CityListInfo info)
        {
            return bll.UpdateClaimerSet(info);
        }

        public bool UpdateJCYSet(CityListInfo info)
        {
            return bll.UpdateJCYSet(info);
        }
    }
}
