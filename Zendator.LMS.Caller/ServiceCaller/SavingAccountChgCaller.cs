/*
 * Supplies the SavingAccountChgInfo service through a remote channel. The constructor sets the
 * inherited configuration file and endpoint name, and CreateClient returns the channel that
 * CreateSubClient builds from those values.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class SavingAccountChgCaller : BaseWCFService<SavingAccountChgInfo>, ISavingAccountChgService
  {
        public SavingAccountChgCaller()
        {
            configurationPath = "WcfConfig.config";
            endpointConfigurationName = "WSHttpBinding_ISavingAccountChgService";
        }

        protected override IBaseService<SavingAccountChgInfo> CreateClient()
        {
            return this.CreateSubClient();
        }

        private ISavingAccountChgService CreateSubClient()
        {
             // Each call builds a new CustomClientChannel and a new channel from it.
             CustomClientChannel<ISavingAccountChgService> channelFactory = new CustomClientChannel<ISavingAccountChgService>(endpointConfigurationName, configurationPath);
            var result = channelFactory.CreateChannel();
            return result;
        }
   }
}
