using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;


namespace Zendator.LMS.ServiceCaller
{
    public class OperFeeCaller : BaseWCFService<OperFeeInfo>, IOperFeeService
    {
        public OperFeeCaller()
        {
            // Wraps the operating fee service for client code. CreateSubClient reads the endpoint
            // name and configuration file set here, opens a channel typed as IOperFeeService and
            // hands it to the base as its client.
            this.configurationPath = "WcfConfig.config";
            this.endpointConfigurationName = "WSHttpBinding_IOperFeeService";
        }

		protected override IBaseService<OperFeeInfo> CreateClient()
        {
            // No cast is needed because IOperFeeService inherits IBaseService<OperFeeInfo>.
            return CreateSubClient();
        }

        private IOperFeeService CreateSubClient()
        {
            CustomClientChannel<IOperFeeService> factory = new CustomClientChannel<IOperFeeService>(endpointConfigurationName, configurationPath);
            return factory.CreateChannel();
        }
    }
}
