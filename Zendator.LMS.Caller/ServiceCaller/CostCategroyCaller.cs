/*
 * Supplies the CostCategroyInfo service through a remote channel. The constructor sets the
 * inherited configuration file and endpoint name, and CreateClient returns a channel that
 * CreateSubClient builds from those two fields.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class CostCategroyCaller : BaseWCFService<CostCategroyInfo>, ICostCategroyService
   {
        public CostCategroyCaller()
        {
            configurationPath = "WcfConfig.config";
            endpointConfigurationName = "WSHttpBinding_ICostCategroyService";
        }

        protected override IBaseService<CostCategroyInfo> CreateClient()
        {
            return this.CreateSubClient();
        }

        private ICostCategroyService CreateSubClient()
        {
             // Each call creates a fresh CustomClientChannel and channel.
             CustomClientChannel<ICostCategroyService> channelFactory = new CustomClientChannel<ICostCategroyService>(endpointConfigurationName, configurationPath);
            var result = channelFactory.CreateChannel();
            return result;
        }
   }
}
