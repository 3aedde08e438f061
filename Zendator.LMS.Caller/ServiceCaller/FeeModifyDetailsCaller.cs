/*
 * Supplies the FeeModifyDetailsInfo service through a remote channel. The constructor sets the
 * inherited configuration file and endpoint name, and CreateClient returns the channel that
 * CreateSubClient builds from those values.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class FeeModifyDetailsCaller : BaseWCFService<FeeModifyDetailsInfo>, IFeeModifyDetailsService
  {
        public FeeModifyDetailsCaller()
        {
            configurationPath = "WcfConfig.config";
            endpointConfigurationName = "WSHttpBinding_IFeeModifyDetailsService";
        }

        protected override IBaseService<FeeModifyDetailsInfo> CreateClient()
        {
            return this.CreateSubClient();
        }

        private IFeeModifyDetailsService CreateSubClient()
        {
             // Each call builds a new CustomClientChannel and a new channel from it.
             CustomClientChannel<IFeeModifyDetailsService> channelFactory = new CustomClientChannel<IFeeModifyDetailsService>(endpointConfigurationName, configurationPath);
            var result = channelFactory.CreateChannel();
            return result;
        }
   }
}
