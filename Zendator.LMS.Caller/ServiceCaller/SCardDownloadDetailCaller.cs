using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;


namespace Zendator.LMS.ServiceCaller
{
    /// <summary>
    /// Provides SCardDownloadDetail service clients. The endpoint name and configuration path set
    /// in the constructor feed CreateSubClient, whose channel CreateClient returns as the base
    /// service client.
    /// </summary>
    public class SCardDownloadDetailCaller : BaseWCFService<SCardDownloadDetailInfo>, ISCardDownloadDetailService
    {
        public SCardDownloadDetailCaller()
        {
            this.configurationPath = "WcfConfig.config";
            this.endpointConfigurationName = "WSHttpBinding_ISCardDownloadDetailService";
        }

		protected override IBaseService<SCardDownloadDetailInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private ISCardDownloadDetailService CreateSubClient()
        {
            // A new CustomClientChannel is built per call, so channels are never shared between
            // calls.
            CustomClientChannel<ISCardDownloadDetailService> factory = new CustomClientChannel<ISCardDownloadDetailService>(endpointConfigurationName, configurationPath);
            return factory.CreateChannel();
        }
    }
}
