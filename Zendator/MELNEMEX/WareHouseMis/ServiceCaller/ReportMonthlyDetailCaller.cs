/*
 * A client-side proxy for the monthly report detail service. Each public method opens a fresh
 * channel to the endpoint named in the constructor, forwards its arguments unchanged and returns
 * whatever the remote operation returns. The only state the methods share is the two configuration
 * fields set in the constructor, which CreateSubClient reads on every call. Calls go through the
 * Using extension on ICommunicationObject, where the lambda writes the reply into a local that the
 * method then returns.
 */
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.WareHouseMis.Facade;
using MELNEMEX.WareHouseMis.Entity;
using System.Data;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.WareHouseMis.ServiceCaller
{
    public class ReportMonthlyDetailCaller : BaseWCFService<ReportMonthlyDetailInfo>, IReportMonthlyDetailService
    {
        public ReportMonthlyDetailCaller()
            : base()
        {
            // Endpoint settings are looked up by name in this separate configuration file. These
            // fields are assigned only after the base constructor has run.
            configurationPath = "WcfConfig.config";
            endpointConfigurationName = "WSHttpBinding_IReportMonthlyDetailService";
        }

        /// <summary>
        /// Hands the base class's generic operations a channel. Returning the specific interface
        /// compiles only because it converts to IBaseService of this entity.
        /// </summary>
        protected override IBaseService<ReportMonthlyDetailInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private IReportMonthlyDetailService CreateSubClient()
        {
            // A new channel is built on every call from the two constructor fields and never
            // cached, so each call, concurrent ones included, uses its own channel.
            CustomClientChannel<IReportMonthlyDetailService> client = new CustomClientChannel<IReportMonthlyDetailService>(endpointConfigurationName, configurationPath);
            return client.CreateChannel();
        }

        public void DeleteByHeaderID(int headerID)
        {
            // There is no reply to capture here. The lambda ignores its client parameter and calls
            // through the captured service variable.
            var service = CreateSubClient();
            (service as System.ServiceModel.ICommunicationObject).Using(client => service.DeleteByHeaderID(headerID));
        }

        public DataTable GetReportDetail(string headerID)
        {
            // This empty table is what gets returned if Using returns without the lambda having
            // assigned a reply.
            DataTable result = new DataTable();
            var service = CreateSubClient();
            (service as System.ServiceModel.ICommunicationObject).Using(client => result = service.GetReportDetail(headerID));
            return result;
        }

        /// <summary>
        /// Each of the eight statistic calls that follow passes the value type and one name
        /// straight through. Count variants return int and money variants return decimal, and all
        /// start from zero, which comes back if the lambda never assigns.
        /// </summary>
        public int GetDeptCount(StatisticValueType valueType, string deptName)
        {
            int result = 0;
            var service = CreateSubClient();
            (service as System.ServiceModel.ICommunicationObject).Using(client => result = service.GetDeptCount(valueType, deptName));
            return result;
        }

        public decimal GetDeptMoney(StatisticValueType valueType, string deptName)
        {
            decimal result = (decimal)0;
            var service = CreateSubClient();
            (service as System.ServiceModel.ICommunicationObject).Using(client => result = service.GetDeptMoney(valueType, deptName));
            return result;
        }

        public int GetEachWareCount(StatisticValueType valueType, string wareHouseName)
        {
            int result = 0;
            var service = CreateSubClient();
            (service as System.ServiceModel.ICommunicationObject).Using(client => result = service.GetEachWareCount(valueType, wareHouseName));
            return result;
        }

        public decimal GetEachWareMoney(StatisticValueType valueType, string wareHouseName)
        {
            decimal result = (decimal)0;
            var service = CreateSubClient();
            (service as System.ServiceModel.ICommunicationObject).Using(client => result = service.GetEachWareMoney(valueType, wareHouseName));
            return result;
        }

        public int GetWareItemTypeCount(StatisticValueType valueType, string itemType)
        {
            int result = 0;
            var service = CreateSubClient();
            (service as System.ServiceModel.ICommunicationObject).Using(client => result = service.GetWareItemTypeCount(valueType, itemType));
            return result;
        }

        public decimal GetWareItemTypeMoney(StatisticValueType valueType, string itemType)
        {
            decimal result = (decimal)0;
            var service = CreateSubClient();
            (service as System.ServiceModel.ICommunicationObject).Using(client => result = service.GetWareItemTypeMoney(valueType, itemType));
            return result;
        }

        public int GetWareItemBigTypeCount(StatisticValueType valueType, string itemBigType)
        {
            int result = 0;
            var service = CreateSubClient();
            (service as System.ServiceModel.ICommunicationObject).Using(client => result = service.GetWareItemBigTypeCount(valueType, itemBigType));
            return result;
        }

        public decimal GetWareItemBigTypeMoney(StatisticValueType valueType, string itemBigType)
        {
            decimal result = (decimal)0;
            var service = CreateSubClient();
            (service as System.ServiceModel.ICommunicationObject).Using(client => result = service.GetWareItemBigTypeMoney(valueType, itemBigType));
            return result;
        }

        /// <summary>
        /// This call takes a department, item type, year and month and passes them on unchanged,
        /// with no range check on month on this side.
        /// </summary>
        public decimal GetPartMonthlyCost(string deptName, string itemType, int year, int month)
        {
            decimal result = (decimal)0;
            var service = CreateSubClient();
            (service as System.ServiceModel.ICommunicationObject).Using(client => result = service.GetPartMonthlyCost(deptName, itemType, year, month));
            return result;
        }
    }
}
