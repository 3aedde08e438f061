using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;


namespace Zendator.LMS.ServiceCaller
{
    /// <summary>
    /// Serves as the client for the SubTransferCompany service. CreateClient returns a channel
    /// opened by CreateSubClient from the endpoint name and configuration file set in the
    /// constructor. DeleteCompany answers inside this class without that channel.
    /// </summary>
    public class SubTransferCompanyCaller : BaseWCFService<SubTransferCompanyInfo>, ISubTransferCompanyService
    {
        public SubTransferCompanyCaller()
        {
            this.configurationPath = "WcfConfig.config";
            this.endpointConfigurationName = "WSHttpBinding_ISubTransferCompanyService";
        }

        protected override IBaseService<SubTransferCompanyInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private ISubTransferCompanyService CreateSubClient()
        {
            CustomClientChannel<ISubTransferCompanyService> factory = new CustomClientChannel<ISubTransferCompanyService>(endpointConfigurationName, configurationPath);
            return factory.CreateChannel();
        }

        /// <summary>
        /// Returns true for any ID, null or empty included, without reading it.
        /// </summary>
        public bool DeleteCompany(string ID)
        {
            return true;
        }
    }
}
