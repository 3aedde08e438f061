/*
 * Supplies the CityInterestInfo service through a remote channel. The constructor sets the
 * inherited configuration file and endpoint name, and CreateClient returns a channel that
 * CreateSubClient builds from those two fields.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class CityInterestCaller : BaseWCFService<CityInterestInfo>, ICityInterestService
  {
        public CityInterestCaller()
        {
            configurationPath = "WcfConfig.config";
            endpointConfigurationName = "WSHttpBinding_ICityInterestService";
        }

        protected override IBaseService<CityInterestInfo> CreateClient()
        {
            return this.CreateSubClient();
        }

        private ICityInterestService CreateSubClient()
        {
             // Each call creates a fresh CustomClientChannel and a fresh channel from it.
             CustomClientChannel<ICityInterestService> channelFactory = new CustomClientChannel<ICityInterestService>(endpointConfigurationName, configurationPath);
            var result = channelFactory.CreateChannel();
            return result;
        }
   }
}
