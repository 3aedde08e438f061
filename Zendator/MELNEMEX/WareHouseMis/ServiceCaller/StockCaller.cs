/*
 * A client proxy for the stock service. The constructor names the endpoint and the configuration
 * file, CreateSubClient turns them into a new channel for every call, and each public method
 * forwards its arguments to that channel through the Using extension and returns the reply. No
 * channel or reply is cached, so two calls with the same arguments make two round trips. Before
 * the remote call, booleans default to false, counts to zero, objects to null and the current
 * stock report to an empty table.
 */
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.WareHouseMis.Facade;
using MELNEMEX.WareHouseMis.Entity;
using System.Data;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.WareHouseMis.ServiceCaller
{
    public class StockCaller : BaseWCFService<StockInfo>, IStockService
    {
        public StockCaller()
            : base()
        {
            // This uses the same configuration file as the report callers, and only the endpoint
            // name differs.
            configurationPath = "WcfConfig.config";
            endpointConfigurationName = "WSHttpBinding_IStockService";
        }

        /// <summary>
        /// Gives the base class's generic operations a channel typed as IStockService, which
        /// converts to IBaseService of StockInfo.
        /// </summary>
        protected override IBaseService<StockInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private IStockService CreateSubClient()
        {
            // A new channel is built per call from the fields set in the constructor.
            CustomClientChannel<IStockService> client = new CustomClientChannel<IStockService>(endpointConfigurationName, configurationPath);
            return client.CreateChannel();
        }

        public DataTable GetCurrentStockReport(string condition)
        {
            DataTable result = new DataTable();
            var service = CreateSubClient();
            (service as System.ServiceModel.ICommunicationObject).Using(client => result = service.GetCurrentStockReport(condition));
            return result;
        }

        public int GetCurrentStockReportCount(string condition)
        {
            int result = 0;
            var service = CreateSubClient();
            (service as System.ServiceModel.ICommunicationObject).Using(client => result = service.GetCurrentStockReportCount(condition));
            return result;
        }

        public bool CheckIsInitedWareHouse(string wareHouse, string itemNo)
        {
            // false is returned both when the service answers false and when the lambda never
            // assigns, so this value alone cannot tell the two apart.
            bool result = false;
            var service = CreateSubClient();
            (service as System.ServiceModel.ICommunicationObject).Using(client => result = service.CheckIsInitedWareHouse(wareHouse, itemNo));
            return result;
        }

        /// <summary>
        /// The item detail, quantity and warehouse pass through unchanged, and no check on quantity
        /// is done on this side.
        /// </summary>
        public bool InitStockQuantity(ItemDetailInfo detailInfo, int quantity, string wareHouse)
        {
            bool result = false;
            var service = CreateSubClient();
            (service as System.ServiceModel.ICommunicationObject).Using(client => result = service.InitStockQuantity(detailInfo, quantity, wareHouse));
            return result;
        }

        public bool AddStockQuantiy(string ItemNo, string itemName, int quantity, string wareHouse)
        {
            bool result = false;
            var service = CreateSubClient();
            (service as System.ServiceModel.ICommunicationObject).Using(client => result = service.AddStockQuantiy(ItemNo, itemName, quantity, wareHouse));
            return result;
        }

        public bool CheckStockHighWarning(string wareHouse)
        {
            bool result = false;
            var service = CreateSubClient();
            (service as System.ServiceModel.ICommunicationObject).Using(client => result = service.CheckStockHighWarning(wareHouse));
            return result;
        }

        public bool CheckStockLowWarning(string wareHouse)
        {
            bool result = false;
            var service = CreateSubClient();
            (service as System.ServiceModel.ICommunicationObject).Using(client => result = service.CheckStockLowWarning(wareHouse));
            return result;
        }

        public StockInfo FindByItemNo2(string itemNo, string wareHouse)
        {
            // null here means either that the service returned null or that the lambda did not
            // assign.
            StockInfo result = null;
            var service = CreateSubClient();
            (service as System.ServiceModel.ICommunicationObject).Using(client => result = service.FindByItemNo2(itemNo, wareHouse));
            return result;
        }

        public StockInfo FindByItemNo(string itemNo)
        {
            StockInfo result = null;
            var service = CreateSubClient();
            (service as System.ServiceModel.ICommunicationObject).Using(client => result = service.FindByItemNo(itemNo));
            return result;
        }

        public int GetStockQuantity(string itemNo, string wareHouse)
        {
            int result = 0;
            var service = CreateSubClient();
            (service as System.ServiceModel.ICommunicationObject).Using(client => result = service.GetStockQuantity(itemNo, wareHouse));
            return result;
        }

        public DataTable GetItemStockQuantityReport(string condition, string fieldName)
        {
            // Unlike GetCurrentStockReport, this report starts from null rather than an empty
            // table, so callers may receive null.
            DataTable result = null;
            var service = CreateSubClient();
            (service as System.ServiceModel.ICommunicationObject).Using(client => result = service.GetItemStockQuantityReport(condition, fieldName));
            return result;
        }
    }
}
