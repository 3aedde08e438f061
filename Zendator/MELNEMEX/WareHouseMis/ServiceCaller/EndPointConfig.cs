/*
 * Holds the configuration file name and the endpoint names that each service caller in this
 * namespace copies into its base fields in its constructor. The callers then look up their
 * endpoint entries in this one shared file.
 */
namespace MELNEMEX.WareHouseMis.ServiceCaller
{
    class EndPointConfig
    {
        /// <summary>
        /// Every caller here passes this same file name as its configuration path. Being const, the
        /// value is compiled into each caller that uses it.
        /// </summary>
        public const string WcfConfig = "WcfConfig.config";
        public const string ItemDetailService = "WSHttpBinding_IItemDetailService";
        public const string PurchaseDetailService = "WSHttpBinding_IPurchaseDetailService";
        public const string PurchaseHeaderService = "WSHttpBinding_IPurchaseHeaderService";
        public const string ReportAnnualCostDetailService = "WSHttpBinding_IReportAnnualCostDetailService";
        public const string ReportAnnualCostHeaderService = "WSHttpBinding_IReportAnnualCostHeaderService";
        public const string ReportMonthlyCostDetailService = "WSHttpBinding_IReportMonthlyCostDetailService";
        public const string ReportMonthlyDetailService = "WSHttpBinding_IReportMonthlyDetailService";
        public const string ReportMonthlyHeaderService = "WSHttpBinding_IReportMonthlyHeaderService";
        public const string StockService = "WSHttpBinding_IStockService";
        public const string WareHouseService = "WSHttpBinding_IWareHouseService";
	}
}
