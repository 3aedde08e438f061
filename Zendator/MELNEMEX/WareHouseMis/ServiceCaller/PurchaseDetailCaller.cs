/*
 * Wraps the remote purchase detail contract. The constructor picks the endpoint, CreateSubClient
 * opens a new channel per request, and GetPurchaseDetailReportByID makes its single call inside
 * Using.
 */
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.WareHouseMis.Entity;
using MELNEMEX.WareHouseMis.Facade;
using MELNEMEX.Framework.Commons;
using System.ServiceModel;
using System.Data;

namespace MELNEMEX.WareHouseMis.ServiceCaller
{
    // 服务调用类
    public class PurchaseDetailCaller : BaseWCFService<PurchaseDetailInfo>, IPurchaseDetailService
    {
        #region 构造函数

        public PurchaseDetailCaller()
        {
            configurationPath = EndPointConfig.WcfConfig;
            endpointConfigurationName = EndPointConfig.PurchaseDetailService;
        }

        #endregion

        protected override IBaseService<PurchaseDetailInfo> CreateClient()
        {
            return CreateSubClient();
        }

        /// <summary>
        /// Each call yields a new channel built from the fields the constructor set.
        /// </summary>
        private IPurchaseDetailService CreateSubClient()
        {
            return new CustomClientChannel<IPurchaseDetailService>(endpointConfigurationName, configurationPath).CreateChannel();
        }


        /// <summary>
        /// Passes the header ID straight through. The new DataTable is handed back only if the
        /// lambda never assigns result.
        /// </summary>
        public DataTable GetPurchaseDetailReportByID(int PurchaseHead_ID)
        {
            DataTable result = new DataTable();
            IPurchaseDetailService service = CreateSubClient();
            (service as ICommunicationObject).Using(client => result = service.GetPurchaseDetailReportByID(PurchaseHead_ID));
            return result;
        }
    }
}
