/*
 * Supplies the CityListInfo service through a remote channel, named by endpoint
 * "WSHttpBinding_ICityListService" in "WcfConfig.config". CreateClient delegates to
 * CreateSubClient, which reads the two inherited fields set in the constructor. The class
 * implements the same ICityListService as the in-process CityListCaller, so code written against
 * that interface can use either.
 */
using System.Collections.Generic;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class CityListCaller : BaseWCFService<CityListInfo>, ICityListService
    {
        public CityListCaller()
        {
            configurationPath = "WcfConfig.config";
            endpointConfigurationName = "WSHttpBinding_ICityListService";
        }

        protected override IBaseService<CityListInfo> CreateClient()
        {
            // The returned ICityListService converts to IBaseService<CityListInfo>, so the base
            // class gets the full entity interface through its own type.
            return this.CreateSubClient();
        }

        private ICityListService CreateSubClient()
        {
             // A new CustomClientChannel is built per call, so no factory state carries over from
             // one client to the next.
             CustomClientChannel<ICityListService> channelFactory = new CustomClientChannel<ICityListService>(endpointConfigurationName, configurationPath);
            var result = channelFactory.CreateChannel();
            return result;
        }

        public string AddCityList(CityListInfo info, List<CityPaymentInfo> list, Syn_CityListInfo syninfo)
        {
            return "";
        }

        public string EditCityList(CityListInfo info, List<CityPaymentInfo> list, string opername, Syn_CityListInfo syninfo = null)
        {
            return "";
        }

        public bool UpdateCityNet(CityListInfo info, Syn_CityListInfo syninfo)
        {
            return true;
        }

        public bool UpdateCityHQCost(CityListInfo info)
        {
            return true;
        }

        public bool UpdateTimeLimitSet(CityListInfo info)
        {
            return true;
        }

        public bool UpdateClaimerSet(CityListInfo info)
        {

            return true;
        }

        public bool UpdateJCYSet(CityListInfo info)
        {
            return true;
        }
    }
}
