/*
 * A client proxy for the monthly report header service. Each method builds a fresh channel from
 * the endpoint set in the constructor and returns the remote reply through the Using extension on
 * ICommunicationObject.
 */
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.WareHouseMis.Facade;
using MELNEMEX.WareHouseMis.Entity;
using System.Data;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.WareHouseMis.ServiceCaller
{
    public class ReportMonthlyHeaderCaller : BaseWCFService<ReportMonthlyHeaderInfo>, IReportMonthlyHeaderService
    {
        public ReportMonthlyHeaderCaller()
            : base()
        {
            configurationPath = "WcfConfig.config";
            endpointConfigurationName = "WSHttpBinding_IReportMonthlyHeaderService";
        }

        protected override IBaseService<ReportMonthlyHeaderInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private IReportMonthlyHeaderService CreateSubClient()
        {
            CustomClientChannel<IReportMonthlyHeaderService> client = new CustomClientChannel<IReportMonthlyHeaderService>(endpointConfigurationName, configurationPath);
            return client.CreateChannel();
        }

        public DataTable GetMonthlyReport(string condition)
        {
            // The result starts as an empty table, so callers get that rather than null if the
            // lambda never assigns.
            DataTable result = new DataTable();
            var service = CreateSubClient();
            (service as System.ServiceModel.ICommunicationObject).Using(client => result = service.GetMonthlyReport(condition));
            return result;
        }

        public int InsertOrUpdate(ReportMonthlyHeaderInfo info)
        {
            // The int reply is passed back unchanged, and 0 is returned if the lambda never
            // assigns.
            int result = 0;
            var service = CreateSubClient();
            (service as System.ServiceModel.ICommunicationObject).Using(client => result = service.InsertOrUpdate(info));
            return result;
        }
    }
}
