/*
 * Forwards monthly cost detail operations to the remote service, using a new channel per request
 * built from the endpoint fields the constructor sets. DeleteByHeaderID only makes its call, while
 * GetPartMonthlyCost returns the decimal the lambda captures.
 */
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.WareHouseMis.Entity;
using MELNEMEX.WareHouseMis.Facade;
using MELNEMEX.Framework.Commons;
using System.ServiceModel;

namespace MELNEMEX.WareHouseMis.ServiceCaller
{
    // 服务调用类
    public class ReportMonthlyCostDetailCaller : BaseWCFService<ReportMonthlyCostDetailInfo>, IReportMonthlyCostDetailService
    {
        #region 构造函数

        public ReportMonthlyCostDetailCaller()
        {
            configurationPath = EndPointConfig.WcfConfig;
            endpointConfigurationName = EndPointConfig.ReportMonthlyCostDetailService;
        }

        #endregion

        protected override IBaseService<ReportMonthlyCostDetailInfo> CreateClient()
        {
            return CreateSubClient();
        }

        /// <summary>
        /// The channel is typed to this service's contract, so the public methods can call members
        /// the base interface lacks.
        /// </summary>
        private IReportMonthlyCostDetailService CreateSubClient()
        {
            return new CustomClientChannel<IReportMonthlyCostDetailService>(endpointConfigurationName, configurationPath).CreateChannel();
        }


        public void DeleteByHeaderID(int headerID)
        {
            IReportMonthlyCostDetailService service = CreateSubClient();
            (service as ICommunicationObject).Using(client => service.DeleteByHeaderID(headerID));
        }

        /// <summary>
        /// Department name comes before item type here, the reverse of the annual detail totals.
        /// The result stays 0 if the lambda never assigns it.
        /// </summary>
        public decimal GetPartMonthlyCost(string deptName, string itemType, int year, int month)
        {
            decimal result = 0;
            IReportMonthlyCostDetailService service = CreateSubClient();
            (service as ICommunicationObject).Using(client => result = service.GetPartMonthlyCost(deptName, itemType, year, month));
            return result;
        }
    }
}
