using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;


namespace Zendator.LMS.ServiceCaller
{
    /// <summary>
    /// Serves as the client for the StockBill service, with CreateClient returning a channel that
    /// CreateSubClient builds from the constructor's endpoint settings. The five stock methods
    /// answer inside this class without it: AddStock, EditStock and CZStock return an empty string,
    /// AuditStock returns "1" and DeleteStock returns true.
    /// </summary>
    public class StockBillCaller : BaseWCFService<StockBillInfo>, IStockBillService
    {
        public StockBillCaller()
        {
            this.configurationPath = "WcfConfig.config";
            this.endpointConfigurationName = "WSHttpBinding_IStockBillService";
        }

		protected override IBaseService<StockBillInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private IStockBillService CreateSubClient()
        {
            CustomClientChannel<IStockBillService> factory = new CustomClientChannel<IStockBillService>(endpointConfigurationName, configurationPath);
            return factory.CreateChannel();
        }

        /// <summary>
        /// Returns an empty string whatever bill, detail list and type are passed.
        /// </summary>
        public string AddStock(StockBillInfo info, List<StockBillDetailInfo> list, string type)
        {
            return "";
        }
        /// <summary>
        /// Returns an empty string, as AddStock does, without reading the arguments.
        /// </summary>
        public string EditStock(StockBillInfo info, List<StockBillDetailInfo> list, string type)
        {
            return "";
        }
        /// <summary>
        /// Returns "1" for any ID, login name and type.
        /// </summary>
        public string AuditStock(string ID, string loginName, string type)
        {
            return "1";
        }
        /// <summary>
        /// Returns true for any ID, null included.
        /// </summary>
        public bool DeleteStock(string ID)
        {
            return true;
        }
        /// <summary>
        /// Returns an empty string whatever dictionary and type are given.
        /// </summary>
        public string CZStock(Dictionary<string, string> dict, string type)
        {
            return "";
        }
    }
}
