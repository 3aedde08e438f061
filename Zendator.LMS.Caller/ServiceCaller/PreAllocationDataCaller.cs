/*
 * Supplies the PreAllocationDataInfo service through a remote channel. The constructor sets the
 * inherited configuration file and endpoint name, and CreateClient returns the channel that
 * CreateSubClient builds from those values.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class PreAllocationDataCaller : BaseWCFService<PreAllocationDataInfo>, IPreAllocationDataService
   {
        public PreAllocationDataCaller()
        {
            configurationPath = "WcfConfig.config";
            endpointConfigurationName = "WSHttpBinding_IPreAllocationDataService";
        }

        protected override IBaseService<PreAllocationDataInfo> CreateClient()
        {
            return this.CreateSubClient();
        }

        private IPreAllocationDataService CreateSubClient()
        {
             // Each call builds a new CustomClientChannel and a new channel from it.
             CustomClientChannel<IPreAllocationDataService> channelFactory = new CustomClientChannel<IPreAllocationDataService>(endpointConfigurationName, configurationPath);
            var result = channelFactory.CreateChannel();
            return result;
        }
   }
}
