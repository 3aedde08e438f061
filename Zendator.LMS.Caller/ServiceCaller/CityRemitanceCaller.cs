/*
 * Supplies the CityRemitanceInfo service through a remote channel, named by
 * "WSHttpBinding_ICityRemitanceService" in "WcfConfig.config". CreateClient delegates to
 * CreateSubClient, which reads the two fields the constructor sets. The class shares
 * ICityRemitanceService with the in-process CityRemitanceCaller.
 */
using System.Collections.Generic;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class CityRemitanceCaller : BaseWCFService<CityRemitanceInfo>, ICityRemitanceService
   {
        public CityRemitanceCaller()
        {
            configurationPath = "WcfConfig.config";
            endpointConfigurationName = "WSHttpBinding_ICityRemitanceService";
        }

        protected override IBaseService<CityRemitanceInfo> CreateClient()
        {
            return this.CreateSubClient();
        }

        private ICityRemitanceService CreateSubClient()
        {
             // A fresh CustomClientChannel is built on every call, with no state kept between
             // clients.
             CustomClientChannel<ICityRemitanceService> channelFactory = new CustomClientChannel<ICityRemitanceService>(endpointConfigurationName, configurationPath);
            var result = channelFactory.CreateChannel();
            return result;
        }

        public bool Audit(string id, string fullname, string stationid, string money)
        {
            return true;
        }

        public bool Import(List<CityRemitanceInfo> list)
        {
            return true;
        }
   }
}
