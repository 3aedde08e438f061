/*
 * Forwards annual cost detail operations to the remote service: a delete by header ID and three
 * money totals. Each method builds a new channel from the endpoint set in the constructor and
 * makes a single call inside Using. The totals return the decimal that the lambda captured.
 */
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.WareHouseMis.Entity;
using MELNEMEX.WareHouseMis.Facade;
using MELNEMEX.Framework.Commons;
using System.ServiceModel;

namespace MELNEMEX.WareHouseMis.ServiceCaller
{
    // 服务调用类
    public class ReportAnnualCostDetailCaller : BaseWCFService<ReportAnnualCostDetailInfo>, IReportAnnualCostDetailService
    {
        #region 构造函数

        public ReportAnnualCostDetailCaller()
        {
            configurationPath = EndPointConfig.WcfConfig;
            endpointConfigurationName = EndPointConfig.ReportAnnualCostDetailService;
        }

        #endregion

        protected override IBaseService<ReportAnnualCostDetailInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private IReportAnnualCostDetailService CreateSubClient()
        {
            return new CustomClientChannel<IReportAnnualCostDetailService>(endpointConfigurationName, configurationPath).CreateChannel();
        }


        /// <summary>
        /// There is no result to capture, so the lambda only makes the call and the caller gets
        /// nothing back.
        /// </summary>
        public void DeleteByHeaderID(int headerID)
        {
            IReportAnnualCostDetailService service = CreateSubClient();
            (service as ICommunicationObject).Using(client => service.DeleteByHeaderID(headerID));
        }

        /// <summary>
        /// year and month travel unchanged. A zero total is returned both for a sum of zero and
        /// when the lambda never assigns result.
        /// </summary>
        public decimal GetItemTypeCostCenterSumMoney(string itemType, string costCenter, int year, int month)
        {
            decimal result = 0;
            IReportAnnualCostDetailService service = CreateSubClient();
            (service as ICommunicationObject).Using(client => result = service.GetItemTypeCostCenterSumMoney(itemType, costCenter, year, month));
            return result;
        }

        /// <summary>
        /// Same shape as the cost center total, with a department in place of the cost center.
        /// </summary>
        public decimal GetItemTypeDeptSumMoney(string itemType, string dept, int year, int month)
        {
            decimal result = 0;
            IReportAnnualCostDetailService service = CreateSubClient();
            (service as ICommunicationObject).Using(client => result = service.GetItemTypeDeptSumMoney(itemType, dept, year, month));
            return result;
        }

        /// <summary>
        /// Drops the item type filter and sends only department, year and month.
        /// </summary>
        public decimal GetDeptSumMoney(string dept, int year, int month)
        {
            decimal result = 0;
            IReportAnnualCostDetailService service = CreateSubClient();
            (service as ICommunicationObject).Using(client => result = service.GetDeptSumMoney(dept, year, month));
            return result;
        }
    }
}
