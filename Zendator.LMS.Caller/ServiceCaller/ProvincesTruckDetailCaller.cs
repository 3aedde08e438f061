/*
 * Client-side proxy for the provinces truck detail service, with no operations beyond the base
 * ones. The constructor sets the config file and endpoint name, and CreateClient turns them into a
 * channel through CustomClientChannel.
 */
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons.ServiceModel;

namespace Zendator.LMS.ServiceCaller
{
    public class ProvincesTruckDetailCaller : BaseWCFService<ProvincesTruckDetailInfo>, IProvincesTruckDetailService
    {
        public ProvincesTruckDetailCaller()
        {
            this.configurationPath = "WcfConfig.config";

            this.endpointConfigurationName = "WSHttpBinding_IProvincesTruckDetailService";
        }

        /// <summary>
        /// Widens the typed channel to IBaseService&lt;ProvincesTruckDetailInfo&gt;, which
        /// IProvincesTruckDetailService must convert to for this to compile.
        /// </summary>
        protected override IBaseService<ProvincesTruckDetailInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private IProvincesTruckDetailService CreateSubClient()
        {
            CustomClientChannel<IProvincesTruckDetailService> channel = new CustomClientChannel<IProvincesTruckDetailService>(endpointConfigurationName, configurationPath);

            return channel.CreateChannel();
        }
    }
}
