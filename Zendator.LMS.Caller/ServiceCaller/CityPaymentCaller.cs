/*
 * Supplies the CityPaymentInfo service through a remote channel. The constructor sets the
 * inherited configuration file and endpoint name, and CreateClient returns a channel that
 * CreateSubClient builds from them.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class CityPaymentCaller : BaseWCFService<CityPaymentInfo>, ICityPaymentService
   {
        public CityPaymentCaller()
        {
            configurationPath = "WcfConfig.config";
            endpointConfigurationName = "WSHttpBinding_ICityPaymentService";
        }

        protected override IBaseService<CityPaymentInfo> CreateClient()
        {
            return this.CreateSubClient();
        }

        private ICityPaymentService CreateSubClient()
        {
             // Each call builds a new CustomClientChannel and a new channel.
             CustomClientChannel<ICityPaymentService> channelFactory = new CustomClientChannel<ICityPaymentService>(endpointConfigurationName, configurationPath);
            var result = channelFactory.CreateChannel();
            return result;
        }
   }
}
