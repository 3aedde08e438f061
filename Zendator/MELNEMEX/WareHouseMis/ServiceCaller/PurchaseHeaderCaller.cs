/*
 * Forwards purchase header queries to the remote service. Each request opens a new channel from
 * the configured endpoint and closes over a local result that the call inside Using fills in. The
 * constructor must set the endpoint fields first, because CreateSubClient and the CreateClient
 * override both read them.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.WareHouseMis.Entity;
using MELNEMEX.WareHouseMis.Facade;
using MELNEMEX.Framework.Commons;
using System.ServiceModel;
using System.Data;

namespace MELNEMEX.WareHouseMis.ServiceCaller
{
    // 服务调用类
    public class PurchaseHeaderCaller : BaseWCFService<PurchaseHeaderInfo>, IPurchaseHeaderService
    {
        #region 构造函数

        public PurchaseHeaderCaller()
        {
            configurationPath = EndPointConfig.WcfConfig;
            endpointConfigurationName = EndPointConfig.PurchaseHeaderService;
        }

        #endregion

        protected override IBaseService<PurchaseHeaderInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private IPurchaseHeaderService CreateSubClient()
        {
            return new CustomClientChannel<IPurchaseHeaderService>(endpointConfigurationName, configurationPath).CreateChannel();
        }


        /// <summary>
        /// isPurchase is forwarded unchanged; the number itself comes entirely from the service.
        /// </summary>
        public string GetHandNumber(bool isPurchase)
        {
            string result = "";
            IPurchaseHeaderService service = CreateSubClient();
            (service as ICommunicationObject).Using(client => result = service.GetHandNumber(isPurchase));
            return result;
        }

        /// <summary>
        /// condition is sent as given, with no checks on this side.
        /// </summary>
        public DataTable GetPurchaseReport(string condition)
        {
            DataTable result = new DataTable();
            IPurchaseHeaderService service = CreateSubClient();
            (service as ICommunicationObject).Using(client => result = service.GetPurchaseReport(condition));
            return result;
        }

        /// <summary>
        /// The list comes from the service; the pre-made empty list survives only if nothing is
        /// assigned.
        /// </summary>
        public List<string> GetYearList(string fieldName)
        {
            List<string> result = new List<string>();
            IPurchaseHeaderService service = CreateSubClient();
            (service as ICommunicationObject).Using(client => result = service.GetYearList(fieldName));
            return result;
        }

        /// <summary>
        /// Returns 0 when the lambda leaves result unassigned, and callers cannot tell that apart
        /// from a real count of zero.
        /// </summary>
        public int GetPurchaseQuantity(string condition, bool isIn)
        {
            int result = 0;
            IPurchaseHeaderService service = CreateSubClient();
            (service as ICommunicationObject).Using(client => result = service.GetPurchaseQuantity(condition, isIn));
            return result;
        }
    }
}
