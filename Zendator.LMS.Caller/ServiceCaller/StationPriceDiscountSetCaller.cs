using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;


namespace Zendator.LMS.ServiceCaller
{
    /// <summary>
    /// Provides StationPriceDiscountSet service clients. The constructor picks the endpoint and
    /// configuration file, and CreateClient delegates to CreateSubClient, which wraps them in a new
    /// CustomClientChannel and returns its channel.
    /// </summary>
    public class StationPriceDiscountSetCaller : BaseWCFService<StationPriceDiscountSetInfo>, IStationPriceDiscountSetService
    {
        public StationPriceDiscountSetCaller()
        {
            this.configurationPath = "WcfConfig.config";
            this.endpointConfigurationName = "WSHttpBinding_IStationPriceDiscountSetService";
        }

		protected override IBaseService<StationPriceDiscountSetInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private IStationPriceDiscountSetService CreateSubClient()
        {
            // Both values come from the fields set in the constructor, so a changed endpoint name
            // in the configuration must be mirrored there.
            CustomClientChannel<IStationPriceDiscountSetService> factory = new CustomClientChannel<IStationPriceDiscountSetService>(endpointConfigurationName, configurationPath);
            return factory.CreateChannel();
        }
    }
}
