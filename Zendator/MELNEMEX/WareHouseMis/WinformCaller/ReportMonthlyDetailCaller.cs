/*
 * In-process implementation of IReportMonthlyDetailService for the WinForms client, forwarding
 * every call to the ReportMonthlyDetail business object from BLLFactory. Besides header-ID
 * deletion and the detail table, the methods come in count and money pairs grouped by department,
 * warehouse, item type and item big type. Each method passes a StatisticValueType through
 * unchanged. Counts come back as int and amounts as decimal.
 */
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.WareHouseMis.Entity;
using MELNEMEX.WareHouseMis.Facade;
using MELNEMEX.WareHouseMis.BLL;
using System.Data;
using MELNEMEX.Framework.ControlUtil;


namespace MELNEMEX.WareHouseMis.WinformCaller
{
    /// <summary>
    /// 月度高低值报表明细服务代理类
    /// </summary>
    public class ReportMonthlyDetailCaller : BaseLocalService<ReportMonthlyDetailInfo>, IReportMonthlyDetailService
    {
        public ReportMonthlyDetailCaller()
            : base(BLLFactory<ReportMonthlyDetail>.Instance)
        {
        }

        #region IReportMonthlyDetailService 成员

        public void DeleteByHeaderID(int headerID)
        {
            BLLFactory<ReportMonthlyDetail>.Instance.DeleteByHeaderID(headerID);
        }
        
        /// <summary>
        /// Unlike DeleteByHeaderID, this method takes the header ID as a string, which is passed to
        /// ReportMonthlyDetail without conversion.
        /// </summary>
        public DataTable GetReportDetail(string headerID)
        {
            return BLLFactory<ReportMonthlyDetail>.Instance.GetReportDetail(headerID);
        }

        /// <summary>
        /// Department pair: with the same valueType and department name, this method gives the
        /// count and GetDeptMoney gives the money total.
        /// </summary>
        public int GetDeptCount(StatisticValueType valueType, string deptName)
        {
            return BLLFactory<ReportMonthlyDetail>.Instance.GetDeptCount(valueType, deptName);
        }
        public decimal GetDeptMoney(StatisticValueType valueType, string deptName)
        {
            return BLLFactory<ReportMonthlyDetail>.Instance.GetDeptMoney(valueType, deptName);
        }

        /// <summary>
        /// Warehouse pair, keyed by warehouse name, with the same count and money split as the
        /// department pair.
        /// </summary>
        public int GetEachWareCount(StatisticValueType valueType, string wareHouseName)
        {
            return BLLFactory<ReportMonthlyDetail>.Instance.GetEachWareCount(valueType, wareHouseName);
        }
        public decimal GetEachWareMoney(StatisticValueType valueType, string wareHouseName)
        {
            return BLLFactory<ReportMonthlyDetail>.Instance.GetEachWareMoney(valueType, wareHouseName);
        }

        /// <summary>
        /// Item-type pair, keyed by item type.
        /// </summary>
        public int GetWareItemTypeCount(StatisticValueType valueType, string itemType)
        {
            return BLLFactory<ReportMonthlyDetail>.Instance.GetWareItemTypeCount(valueType, itemType);
        }
        public decimal GetWareItemTypeMoney(StatisticValueType valueType, string itemType)
        {
            return BLLFactory<ReportMonthlyDetail>.Instance.GetWareItemTypeMoney(valueType, itemType);
        }

        /// <summary>
        /// Item big-type pair, keyed by the big type name.
        /// </summary>
        public int GetWareItemBigTypeCount(StatisticValueType valueType, string itemBigType)
        {
            return BLLFactory<ReportMonthlyDetail>.Instance.GetWareItemBigTypeCount(valueType, itemBigType);
        }
        public decimal GetWareItemBigTypeMoney(StatisticValueType valueType, string itemBigType)
        {
            return BLLFactory<ReportMonthlyDetail>.Instance.GetWareItemBigTypeMoney(valueType, itemBigType);
        }

        /// <summary>
        /// Same signature as GetPartMonthlyCost on the monthly cost detail caller, but answered by
        /// ReportMonthlyDetail rather than ReportMonthlyCostDetail.
        /// </summary>
        public decimal GetPartMonthlyCost(string deptName, string itemType, int year, int month)
        {
            return BLLFactory<ReportMonthlyDetail>.Instance.GetPartMonthlyCost(deptName, itemType, year, month);
        }
        #endregion
    }
}
