/*
 * Forwards annual cost header reports and saves to the remote service. The constructor fixes the
 * endpoint, and CreateSubClient opens a new channel per request. Each public method captures the
 * reply of its single call made inside Using.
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
    public class ReportAnnualCostHeaderCaller : BaseWCFService<ReportAnnualCostHeaderInfo>, IReportAnnualCostHeaderService
    {
        #region 构造函数

        public ReportAnnualCostHeaderCaller()
        {
            configurationPath = EndPointConfig.WcfConfig;
            endpointConfigurationName = EndPointConfig.ReportAnnualCostHeaderService;
        }

        #endregion

        protected override IBaseService<ReportAnnualCostHeaderInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private IReportAnnualCostHeaderService CreateSubClient()
        {
            return new CustomClientChannel<IReportAnnualCostHeaderService>(endpointConfigurationName, configurationPath).CreateChannel();
        }


        /// <summary>
        /// The condition string goes through unchanged. The new empty table is returned only if no
        /// reply is assigned.
        /// </summary>
        public DataTable GetAnnualReport(string condition)
        {
            DataTable result = new DataTable();
            IReportAnnualCostHeaderService service = CreateSubClient();
            (service as ICommunicationObject).Using(client => result = service.GetAnnualReport(condition));
            return result;
        }

        /// <summary>
        /// Starts at -1, so that value comes back whenever the lambda does not assign the service's
        /// reply. The info object is sent as given.
        /// </summary>
        public int InsertOrUpdate(ReportAnnualCostHeaderInfo info)
        {
            int result = -1;
            IReportAnnualCostHeaderService service = CreateSubClient();
            (service as ICommunicationObject).Using(client => result = service.InsertOrUpdate(info));
            return result;
        }
    }
}
