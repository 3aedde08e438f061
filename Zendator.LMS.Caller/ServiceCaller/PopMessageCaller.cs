/*
 * Supplies clients for the pop message service. The constructor names a WSHttpBinding endpoint in
 * WcfConfig.config, and each CreateClient call opens a fresh channel to it through
 * CreateSubClient.
 */
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;


namespace Zendator.LMS.ServiceCaller
{
    public class PopMessageCaller : BaseWCFService<PopMessageInfo>, IPopMessageService
    {
        public PopMessageCaller()
        {
            // Both fields must hold values before CreateSubClient runs, because it passes them
            // unchanged to the channel.
            this.configurationPath = "WcfConfig.config";
            this.endpointConfigurationName = "WSHttpBinding_IPopMessageService";
        }

		protected override IBaseService<PopMessageInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private IPopMessageService CreateSubClient()
        {
            CustomClientChannel<IPopMessageService> factory = new CustomClientChannel<IPopMessageService>(endpointConfigurationName, configurationPath);
            return factory.CreateChannel();
        }
    }
}
