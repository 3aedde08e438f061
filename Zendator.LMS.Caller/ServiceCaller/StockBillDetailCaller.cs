using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;


namespace Zendator.LMS.ServiceCaller
{
    /// <summary>
    /// Builds StockBillDetail service clients. The endpoint name and configuration file set in the
    /// constructor reach CustomClientChannel through CreateSubClient, and CreateClient returns that
    /// channel to the generic base.
    /// </summary>
    public class StockBillDetailCaller : BaseWCFService<StockBillDetailInfo>, IStockBillDetailService
    {
        public StockBillDetailCaller()
        {
            this.configurationPath = "WcfConfig.config";
            this.endpointConfigurationName = "WSHttpBinding_IStockBillDetailService";
        }

		protected override IBaseService<StockBillDetailInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private IStockBillDetailService CreateSubClient()
        {
            // A new CustomClientChannel is made on each call and none is kept.
            CustomClientChannel<IStockBillDetailService> factory = new CustomClientChannel<IStockBillDetailService>(endpointConfigurationName, configurationPath);
            return factory.CreateChannel();
        }
    }
}
