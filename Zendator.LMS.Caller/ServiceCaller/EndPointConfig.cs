namespace Zendator.LMS.ServiceCaller
{
    /// <summary>
    /// Holds the constant names of endpoint entries. Each caller's constructor assigns one of them
    /// to endpointConfigurationName, and channels are then built from the entry with that exact
    /// name. Each value follows the pattern WSHttpBinding_I plus the service interface name. A
    /// value must match an endpoint name in the configuration file character for character, because
    /// a lookup with a name that has no matching entry cannot build a channel. When adding a
    /// service, add its constant here and an entry with the same name in the config file. The class
    /// is internal, so only this assembly can read these names.
    /// </summary>
    class EndPointConfig
    {
        /// <summary>
        /// File name passed to every caller as configurationPath. Channels read their endpoint
        /// entries from this file, not from the application's own config file. Renaming the file
        /// means changing this value too.
        /// </summary>
        public const string WcfConfig = "WcfConfig.config";

        #region 服务节点名称

        /// <summary>
        /// 消费清单
        /// </summary> 
        public const string ConsumeListService = "WSHttpBinding_IConsumeListService";

        /// <summary>
        /// 电子钱包账户明细
        /// </summary> 
        public const string TransAcountDetailService = "WSHttpBinding_ITransAcountDetailService";

        /// <summary>
        /// 电子钱包账户(无卡)
        /// </summary> 
        public const string TransAcountNoCardService = "WSHttpBinding_ITransAcountNoCardService";

        /// <summary>
        /// INTEREST
        /// </summary> 
        public const string InterestService = "WSHttpBinding_IInterestService";

        /// <summary>
        /// MARKET_GOODS_CLASS
        /// </summary> 
        public const string MarketGoodsService = "WSHttpBinding_IMarketGoodsService";

        /// <summary>
        /// MARKET_SURVEY
        /// </summary> 
        public const string MarketSurveyService = "WSHttpBinding_IMarketSurveyService";

        /// <summary>
        /// MEMBER_LEVEL
        /// </summary> 
        public const string MemberLevelService = "WSHttpBinding_IMemberLevelService";

        /// <summary>
        /// MEMBER_S
        /// </summary> 
        public const string MemberSService = "WSHttpBinding_IMemberSService";

        /// <summary>
        /// 收件人资料
        /// </summary> 
        public const string ReceiverService = "WSHttpBinding_IReceiverService";

        /// <summary>
        /// SAVINGS_CHG
        /// </summary> 
        public const string SavingsChgService = "WSHttpBinding_ISavingsChgService";

        /// <summary>
        /// ARRANGE
        /// </summary> 
        public const string ArrangeService = "WSHttpBinding_IArrangeService";

        /// <summary>
        /// 代收货款
        /// </summary> 
        public const string BackTicketBalanceService = "WSHttpBinding_IBackTicketBalanceService";

        /// <summary>
        /// 增加款
        /// </summary> 
        public const string FreightBillService = "WSHttpBinding_IFreightBillService";

        /// <summary>
        /// 发货差异数据
        /// </summary> 
        public const string FreightDifferenceService = "WSHttpBinding_IFreightDifferenceService";

        /// <summary>
        /// 货运单附属信息
        /// </summary> 
        public const string FreightDirectsService = "WSHttpBinding_IFreightDirectsService";

        /// <summary>
        /// 货物事件表
        /// </summary> 
        public const string FreightEventService = "WSHttpBinding_IFreightEventService";

        /// <summary>
        /// 取货费
        /// </summary> 
        public const string FreightTakeBalanceService = "WSHttpBinding_IFreightTakeBalanceService";

        /// <summary>
        /// 转件记录
        /// </summary> 
        public const string FreightTransferService = "WSHttpBinding_IFreightTransferService";

        /// <summary>
        /// 总部库存表
        /// </summary> 
        public const string HQStockService = "WSHttpBinding_IHQStockService";

        /// <summary>
        /// 总部派车单
        /// </summary> 
        public const string HQTruckService = "WSHttpBinding_IHQTruckService";

        /// <summary>
        /// 总部派车明细
        /// </summary> 
        public const string HQTruckDetailService = "WSHttpBinding_IHQTruckDetailService";

        /// <summary>
        /// 省区派车单
        /// </summary> 
        public const string ProvincesTruckService = "WSHttpBinding_IProvincesTruckService";

        /// <summary>
        /// 省区派车明细
        /// </summary> 
        public const string ProvincesTruckDetailService = "WSHttpBinding_IProvincesTruckDetailService";

        /// <summary>
        /// 站点派车单
        /// </summary> 
        public const string StationTruckService = "WSHttpBinding_IStationTruckService";

        /// <summary>
        /// 站点派车明细
        /// </summary> 
        public const string StationTruckDetailService = "WSHttpBinding_IStationTruckDetailService";

        /// <summary>
        /// 派车单流水号
        /// </summary> 
        public const string TruckSeqService = "WSHttpBinding_ITruckSeqService";

        /// <summary>
        /// 分成表
        /// </summary> 
        public const string AllocationDataService = "WSHttpBinding_IAllocationDataService";

        /// <summary>
        /// 分成日报表
        /// </summary> 
        public const string AllocationDayReportService = "WSHttpBinding_IAllocationDayReportService";

        /// <summary>
        /// 分成月结清单
        /// </summary> 
        public const string AllocationMonthReportService = "WSHttpBinding_IAllocationMonthReportService";

        /// <summary>
        /// 应付提成款
        /// </summary> 
        public const string BehoveMoneyService = "WSHttpBinding_IBehoveMoneyService";

        /// <summary>
        /// 汇款
        /// </summary> 
        public const string CityRemitanceService = "WSHttpBinding_ICityRemitanceService";

        /// <summary>
        /// 存款
        /// </summary> 
        public const string CitySavingAccountService = "WSHttpBinding_ICitySavingAccountService";

        /// <summary>
        /// 费用送审表
        /// </summary> 
        public const string CostAccountService = "WSHttpBinding_ICostAccountService";

        /// <summary>
        /// 费用类别表
        /// </summary> 
        public const string CostCategroyService = "WSHttpBinding_ICostCategroyService";

        /// <summary>
        /// 分成比例表
        /// </summary> 
        public const string CorpRatioService = "WSHttpBinding_ICorpRatioService";

        /// <summary>
        /// FEE_MODIFY_DETAILS
        /// </summary> 
        public const string FeeModifyDetailsService = "WSHttpBinding_IFeeModifyDetailsService";

        /// <summary>
        /// 预分成解冻表
        /// </summary> 
        public const string PreAllocationDataService = "WSHttpBinding_IPreAllocationDataService";

        /// <summary>
        /// ACTIVITY_PRINCE
        /// </summary> 
        public const string ActivityPrinceService = "WSHttpBinding_IActivityPrinceService";

        /// <summary>
        /// 市账单明细表
        /// </summary> 
        public const string CityAllocationService = "WSHttpBinding_ICityAllocationService";

        /// <summary>
        /// 信用额度表
        /// </summary> 
        public const string CityCreditService = "WSHttpBinding_ICityCreditService";

        /// <summary>
        /// CITY_CREDIT_LOG
        /// </summary> 
        public const string CityCredit_LogService = "WSHttpBinding_ICityCredit_LogService";

        /// <summary>
        /// CITY_INTEREST
        /// </summary> 
        public const string CityInterestService = "WSHttpBinding_ICityInterestService";

        /// <summary>
        /// 市账单明细表
        /// </summary> 
        public const string CityListService = "WSHttpBinding_ICityListService";

        /// <summary>
        /// 网点账户汇入款
        /// </summary> 
        public const string CityPaymentService = "WSHttpBinding_ICityPaymentService";

        /// <summary>
        /// 信用额使用表
        /// </summary> 
        public const string CreditUsedListService = "WSHttpBinding_ICreditUsedListService";

        /// <summary>
        /// 快件运费价格设置表
        /// </summary> 
        public const string FreightPriceService = "WSHttpBinding_IFreightPriceService";

        /// <summary>
        /// 省区基本信息表
        /// </summary> 
        public const string ProvinceService = "WSHttpBinding_IProvinceService";

        /// <summary>
        /// SAVING_ACCOUNT_CHG
        /// </summary> 
        public const string SavingAccountChgService = "WSHttpBinding_ISavingAccountChgService";

        /// <summary>
        /// SMS
        /// </summary> 
        public const string SmsService = "WSHttpBinding_ISmsService";

        /// <summary>
        /// SMS_CONFIG
        /// </summary> 
        public const string SMSConfigService = "WSHttpBinding_ISMSConfigService";

        /// <summary>
        /// 分公司信息
        /// </summary> 
        public const string SubCityService = "WSHttpBinding_ISubCityService";

        /// <summary>
        /// 全局变量表
        /// </summary> 
        public const string SysConfigService = "WSHttpBinding_ISysConfigService";

        /// <summary>
        /// 单号流水账
        /// </summary> 
        public const string SysSeqService = "WSHttpBinding_ISysSeqService";

        /// <summary>
        /// 公告表
        /// </summary> 
        public const string NoticeService = "WSHttpBinding_INoticeService";

        /// <summary>
        /// 一批发主干线路明细
        /// </summary> 
        public const string LineDetailService = "WSHttpBinding_ILineDetailService";

        /// <summary>
        /// 一批发主干线路
        /// </summary> 
        public const string LineMainService = "WSHttpBinding_ILineMainService";

        /// <summary>
        /// 车辆司机资料表
        /// </summary> 
        public const string TruckDriverService = "WSHttpBinding_ITruckDriverService";

        /// <summary>
        /// 车辆资料表
        /// </summary> 
        public const string TruckInfoService = "WSHttpBinding_ITruckInfoService";

        /// <summary>
        /// 工作人员分组表
        /// </summary> 
        public const string WorkgroupService = "WSHttpBinding_IWorkgroupService";

        /// <summary>
        /// CITY_DELIVER_LINE
        /// </summary> 
        public const string CityDeliverLineService = "WSHttpBinding_ICityDeliverLineService";

        /// <summary>
        /// 提现申请
        /// </summary> 
        public const string ApplyCashService = "WSHttpBinding_IApplyCashService";

        /// <summary>
        /// 应收运费
        /// </summary> 
        public const string BehoveCarriageService = "WSHttpBinding_IBehoveCarriageService";

        /// <summary>
        /// BEHOVE_COMMISION
        /// </summary> 
        public const string BehoveCommisionService = "WSHttpBinding_IBehoveCommisionService";

        /// <summary>
        /// BEHOVE_MONEY_STAT
        /// </summary> 
        public const string BehoveMoneyStatService = "WSHttpBinding_IBehoveMoneyStatService";

        /// <summary>
        /// 网点资金账户变动
        /// </summary> 
        public const string CashAccountChgService = "WSHttpBinding_ICashAccountChgService";

        /// <summary>
        /// 网点资金账户
        /// </summary> 
        public const string CityCashAccountService = "WSHttpBinding_ICityCashAccountService";

        /// <summary>
        /// CITY_CASH_INTEREST
        /// </summary> 
        public const string CityCashInterestService = "WSHttpBinding_ICityCashInterestService";

        /// <summary>
        /// CITY_CREDIT_INTEREST
        /// </summary> 
        public const string CityCreditInterestService = "WSHttpBinding_ICityCreditInterestService";

        /// <summary>
        /// 网点额度变动
        /// </summary> 
        public const string CreditChgService = "WSHttpBinding_ICreditChgService";

        /// <summary>
        /// 超载车辆维修
        /// </summary> 
        public const string TruckRepairService = "WSHttpBinding_ITruckRepairService";

        /// <summary>
        /// 提成冻结单
        /// </summary> 
        public const string CommisionFreezeListService = "WSHttpBinding_ICommisionFreezeListService";
/// <summary>
        /// LOST_LIST
        /// </summary> 
        public const string LostListService = "WSHttpBinding_ILostListService";

        /// <summary>
        /// K3_VOUCHER
        /// </summary> 
        public const string K3VoucherService = "WSHttpBinding_IK3VoucherService";

        /// <summary>
        /// K3_VOUCHER_DETAIL
        /// </summary> 
        public const string K3VoucherDetailService = "WSHttpBinding_IK3VoucherDetailService";

        /// <summary>
        /// PAY_MONEY_STAT
        /// </summary>
        public const string PayMoneyStatService = "WSHttpBinding_IPayMoneyStatService";
        /// <summary>
        /// 理赔主单
        /// </summary>
        public const string ClaimsService = "WSHttpBinding_IClaimsService";
        /// <summary>
        /// 理赔明细
        /// </summary>
        public const string ClaimsDetailService = "WSHttpBinding_IClaimsDetailService";

        /// <summary>
        /// 快件回收系统
        /// </summary>
        public const string FreightBackCenterService = "WSHttpBinding_IFreightBackCenterService";

        /// <summary>
        /// 货品分类表
        /// </summary>
        public const string GoodsClassService = "WSHttpBinding_IGoodsClassService";

        /// <summary>
        /// 货品明细表
        /// </summary>
        public const string GoodsItemService = "WSHttpBinding_IGoodsItemService";

        /// <summary>
        /// 入库单主表
        /// </summary>
        public const string StockBillService = "WSHttpBinding_IStockBillService";

        /// <summary>
        /// 入库单明细表
        /// </summary>
        public const string StockBillDetailService = "WSHttpBinding_IStockBillDetailService";
        /// <summary>
        /// HQ_REMARK
        /// </summary>
        public const string HQRemarklModelService = "WSHttpBinding_IHQRemarklModelService";

        /// <summary>
        /// 总部出库取消表
        /// </summary>
        public const string HQStockCancelService = "WSHttpBinding_IHQStockCancelService";

        /// <summary>
        /// 会员银行卡信息
        /// </summary>
        public const string MemberSNameService = "WSHttpBinding_IMemberSNameService";

        /// <summary>
        /// 市站下载单主表
        /// </summary>
        public const string SCardDownloadService = "WSHttpBinding_ISCardDownloadService";

        /// <summary>
        /// 市站下载单明细表
        /// </summary>
        public const string SCardDownloadDetailService = "WSHttpBinding_ISCardDownloadDetailService";

        /// <summary>
        /// 网点帐户
        /// </summary>
        public const string CityAccountService = "WSHttpBinding_ICityAccountService";

        /// <summary>
        /// 网点类别
        /// </summary>
        public const string CityCategroyService = "WSHttpBinding_ICityCategroyService";

        /// <summary>
        /// 网点日报
        /// </summary>
        public const string CityDayReportSelfService = "WSHttpBinding_ICityDayReportSelfService";

        /// <summary>
        /// FreightClaim_Directs
        /// </summary>
        public const string FreightClaimDirectsService = "WSHttpBinding_IFreightClaimDirectsService";

        /// <summary>
        /// Tmp_EName
        /// </summary>
        public const string TmpENameService = "WSHttpBinding_ITmpENameService";

        /// <summary>
        /// MemberRelation
        /// </summary>
        public const string MemberRelationService = "WSHttpBinding_IMemberRelationService";

        /// <summary>
        /// Area
        /// </summary>
        public const string AreaService = "WSHttpBinding_IAreaService";

        /// <summary>
        /// 数据库通用接口
        /// </summary>
        public const string CommonFunctionService = "WSHttpBinding_ICommonFunctionService";

        /// <summary>
        /// CorpRatioSet
        /// </summary>
        public const string CorpRatioSetService = "WSHttpBinding_ICorpRatioSetService";

        /// <summary>
        /// 待出库冻结表
        /// </summary>
        public const string HQStockFreezeService = "WSHttpBinding_IHQStockFreezeService";

        /// <summary>
        /// 快件回收系统-快件回收申请单
        /// </summary>
        public const string FreightBackApplyService = "WSHttpBinding_IFreightBackApplyService";

        /// <summary>
        /// 费用系列_费用_凭证关系
        /// </summary>
        public const string CostVoucherRelationService = "WSHttpBinding_ICostVoucherRelationService";

        /// <summary>
        /// 到车保险通知单
        /// </summary>
        public const string WaitInformService = "WSHttpBinding_IWaitInformService";

        /// <summary>
        /// 网点分成日报
        /// </summary>
        public const string DayReportService = "WSHttpBinding_IDayReportService";

        /// <summary>
        /// 网点分成日报-城内
        /// </summary>
        public const string DayReport_CZService = "WSHttpBinding_IDayReport_CZService";

        /// <summary>
        /// 预提成解冻表
        /// </summary>
        public const string PreCommisionDataService = "WSHttpBinding_IPreCommisionDataService";
        /// <summary>
        /// 会员价格明细表
        /// </summary>
        public const string MemberFreightPriceService = "WSHttpBinding_IMemberFreightPriceService";
        /// <summary>
        /// 工作人员表
        /// </summary>
        public const string WorkersService = "WSHttpBinding_IWorkersService";

        /// <summary>
        /// 网点下载-月结下载单
        /// </summary>
        public const string MonthDownService = "WSHttpBinding_IMonthDownService";

        /// <summary>
        /// 网点下载-月结下载明细表
        /// </summary>
        public const string MonthDownDetailService = "WSHttpBinding_IMonthDownDetailService";
        /// <summary>
        /// 会员积分收支表
        /// </summary>
        public const string MemberPointListService = "WSHttpBinding_IMemberPointListService";

        /// <summary>
        /// 工作人员签单确认表
        /// </summary>
        public const string WorkersSignService = "WSHttpBinding_IWorkersSignService";

        /// <summary>
        /// FinanceChange
        /// </summary>
        public const string FinanceChangeService = "WSHttpBinding_IFinanceChangeService";

        /// <summary>
        /// 油卡配票
        /// </summary>
        public const string OfficeService = "WSHttpBinding_IOfficeService";

        /// <summary>
        /// 油卡配票明细
        /// </summary>
        public const string OfficeDetailService = "WSHttpBinding_IOfficeDetailService";

        /// <summary>
        /// 油卡分类
        /// </summary>
        public const string OilTypeService = "WSHttpBinding_IOilTypeService";

        /// <summary>
        /// 油卡信息
        /// </summary>
        public const string OilCardService = "WSHttpBinding_IOilCardService";

        /// <summary>
        /// 油卡信息变更记录
        /// </summary>
        public const string OilCardDetailService = "WSHttpBinding_IOilCardDetailService";

        /// <summary>
        /// HQDriver
        /// </summary>
        public const string HQDriverService = "WSHttpBinding_IHQDriverService";

        /// <summary>
        /// 外发快递包裹出发
        /// </summary>
        public const string XXFPutoutService = "WSHttpBinding_IXXFPutoutService";

        /// <summary>
        /// 运单出发站交接异常件数明细表
        /// </summary>
        public const string BillDetailService = "WSHttpBinding_IBillDetailService";

        /// <summary>
        /// 中心退回件接收标签表
        /// </summary>
        public const string ZXTHSignService = "WSHttpBinding_IZXTHSignService";
        /// <summary>
        /// 快件回收系统-客户取回申请单
        /// </summary>
        public const string FreightReturnApplyService = "WSHttpBinding_IFreightReturnApplyService";

        /// <summary>
        /// 盘点单
        /// </summary>
        public const string StocktakingService = "WSHttpBinding_IStocktakingService";

        /// <summary>
        /// 盘点单明细
        /// </summary>
        public const string StocktakingDetailService = "WSHttpBinding_IStocktakingDetailService";

        /// <summary>
        /// 油卡消费系统
        /// </summary>
        public const string OilCardConsumeService = "WSHttpBinding_IOilCardConsumeService";
        /// <summary>
        /// 网点任务绑定
        /// </summary>
        public const string OilTaskService = "WSHttpBinding_IOilTaskService";

        /// <summary>
        /// 费用科目与K3科目对应表
        /// </summary>
        public const string CostAccountSetService = "WSHttpBinding_ICostAccountSetService";
        /// <summary>
        /// 工作人员档案
        /// </summary>
        public const string WorkerInfoService = "WSHttpBinding_IWorkerInfoService";

        /// <summary>
        /// 网点客服表
        /// </summary>
        public const string CityCustomerService = "WSHttpBinding_ICityCustomerService";

        /// <summary>
        /// StationPrice
        /// </summary>
        public const string StationPriceService = "WSHttpBinding_IStationPriceService";
        /// <summary>
        /// 运价管理-标准价格设置
        /// </summary>
        public const string StandardSetService = "WSHttpBinding_IStandardSetService";
        /// <summary>
        /// StationVoteResult
        /// </summary>
        public const string StationVoteResultService = "WSHttpBinding_IStationVoteResultService";
        /// <summary>
        /// StationSet
        /// </summary>
        public const string StationSetService = "WSHttpBinding_IStationSetService";
        /// <summary>
        /// SubTransferCompany
        /// </summary>
        public const string SubTransferCompanyService = "WSHttpBinding_ISubTransferCompanyService";
        /// <summary>
        /// 物流企业基本资料
        /// </summary>
        public const string LogisticsEnterpriseService = "WSHttpBinding_ILogisticsEnterpriseService";
        /// <summary>
        /// 物流企业合作第三方公司运单基本资料
        /// </summary>
        public const string ThirdFreightInfoService = "WSHttpBinding_IThirdFreightInfoService";

        /// <summary>
        /// 运单
        /// </summary>
        public const string FreightBill_PreService = "WSHttpBinding_IFreightBill_PreService";
        /// <summary>
        /// 运价管理-连接线路设置
        /// </summary>
        public const string TransferAccountService = "WSHttpBinding_ITransferAccountService";
        /// <summary>
        /// 电子运单
        /// </summary>
        public const string TicketService = "WSHttpBinding_ITicketService";
        /// <summary>
        /// 全局优惠设置
        /// </summary>
        public const string StationPriceDiscountSetService = "WSHttpBinding_IStationPriceDiscountSetService";
        /// <summary>
        /// 人工取货点报价表
        /// </summary>
        public const string StationFillManPriceService = "WSHttpBinding_IStationFillManPriceService";
        /// <summary>
        /// 路由点对点
        /// </summary>
        public const string RouterZDStationService = "WSHttpBinding_IRouterZDStationService";
        /// <summary>
        /// 各公司之间的包裹运费设置
        /// </summary>
        public const string RouteHQPriceService = "WSHttpBinding_IRouteHQPriceService";
        /// <summary>
        /// 第三方非预付款项
        /// </summary>
        public const string PreThirdPoundageService = "WSHttpBinding_IPreThirdPoundageService";
        /// <summary>
        /// DataInfo
        /// </summary>
        public const string RemitControledCityService = "WSHttpBinding_IRemitControledCityService";

        /// <summary>
        /// 网点总表
        /// </summary>
        public const string Syn_CityListService = "WSHttpBinding_ISyn_CityListService";

        /// <summary>
        /// 物流承包线路分成比例2022版本
        /// </summary>
        public const string SWCorpRatioService = "WSHttpBinding_ISWCorpRatioService";
        /// <summary>
        /// 网点资金账户
        /// </summary>
        public const string CityAccountNewService = "WSHttpBinding_ICityAccountNewService";

        /// <summary>
        /// 网点资金账户类别
        /// </summary>
        public const string CityCategroyNewService = "WSHttpBinding_ICityCategroyNewService";

        /// <summary>
        /// 2022版本物流第三方公司分成表
        /// </summary>
        public const string ThirdAllocationService = "WSHttpBinding_IThirdAllocationService";
        /// <summary>
        /// 疑难件登记表
        /// </summary>
        public const string QuestionBillService = "WSHttpBinding_IQuestionBillService";
        /// <summary>
        /// 弹出信息表
        /// </summary>
        public const string PopMessageService = "WSHttpBinding_IPopMessageService";
        /// <summary>
        /// 微信订单表
        /// </summary>
        public const string WX_OrderService = "WSHttpBinding_IWX_OrderService";
        /// <summary>
        /// 物流固定析支系数设置表
        /// </summary>
        public const string SWYJSetService = "WSHttpBinding_ISWYJSetService";

        /// <summary>
        /// 码头或物流园结算收入单
        /// </summary>
        public const string LoadFeePayBillService = "WSHttpBinding_ILoadFeePayBillService";
        /// <summary>
        /// 行政费用
        /// </summary>
        public const string OperFeeService = "WSHttpBinding_IOperFeeService";
        /// <summary>
        /// 叶子节点站点系数设置
        /// </summary>
        public const string LeafStationSetService = "WSHttpBinding_ILeafStationSetService";
        /// <summary>
        /// StationRelation
        /// </summary>
        public const string StationRelationService = "WSHttpBinding_IStationRelationService";
        /// <summary>
        /// 第三方快递返款运单统计
        /// </summary>
        public const string ThirdFeeBackService = "WSHttpBinding_IThirdFeeBackService";

        /// <summary>
        /// 第三方修改网点相关结算信息记录表
        /// </summary>
        public const string ThirdModifyHKService = "WSHttpBinding_IThirdModifyHKService";

        /// <summary>
        /// 第三方快递返款运单统计（城内）
        /// </summary>
        public const string ThirdFeeBack_CZService = "WSHttpBinding_IThirdFeeBack_CZService";

        /// <summary>
        /// 用户物流企业管理权限
        /// </summary>
        public const string UserStationRelationService = "WSHttpBinding_IUserStationRelationService";


        /// <summary>
        /// 索赔结算下载单
        /// </summary>
        public const string ClaimCostDownloadService = "WSHttpBinding_IClaimCostDownloadService";

        /// <summary>
        /// 索赔结算下载单明细
        /// </summary>
        public const string ClaimCostDownloadDetailService = "WSHttpBinding_IClaimCostDownloadDetailService";
        /// <summary>
        /// 物流网络特殊线路基础价折合比例设置
        /// </summary>
        public const string SWSpecialBasePriceRatioService = "WSHttpBinding_ISWSpecialBasePriceRatioService";
        /// <summary>
        /// 物流网络特殊项目比例设置
        /// </summary>
        public const string SWSStationRatioService = "WSHttpBinding_ISWSStationRatioService";
        /// <summary>
        /// 接站提货登记表
        /// </summary>
        public const string JZTakeRecordService = "WSHttpBinding_IJZTakeRecordService";
        /// <summary>
        /// PRE_COMMISION_DATA_FIN
        /// </summary>
        public const string PreCommisionDataFinService = "WSHttpBinding_IPreCommisionDataFinService";
        /// <summary>
        /// GlobalDiscountSet
        /// </summary>
        public const string GlobalDiscountSetService = "WSHttpBinding_IGlobalDiscountSetService";

        /// <summary>
        /// COMMISION_FREEZE_NAME
        /// </summary>
        public const string CommisionFreezeNameService = "WSHttpBinding_ICommisionFreezeNameService";

        /// <summary>
        /// KFOPERFEE
        /// </summary>
        public const string KFOperFeeService = "WSHttpBinding_IKFOperFeeService";

        /// <summary>
        /// 2022运费及分成管理-物流网络线路分成比例管理
        /// </summary>
        public const string CorpRatio2022Service = "WSHttpBinding_ICorpRatio2022Service";

        /// <summary>
        /// DeductFeeRecord
        /// </summary>
        public const string DeductFeeRecordService = "WSHttpBinding_IDeductFeeRecordService";
        /// <summary>
        /// DeductLabourCostRecord
        /// </summary>
        public const string DeductLabourCostRecordService = "WSHttpBinding_IDeductLabourCostRecordService";

        /// <summary>
        /// KH_CityStandard
        /// </summary>
        public const string KH_CityStandardService = "WSHttpBinding_IKH_CityStandardService";
        /// <summary>
        /// 货品批次明细
        /// </summary>
        public const string GoodsBatchItemService = "WSHttpBinding_IGoodsBatchItemService";
        /// <summary>
        /// 第三方快递返款运单统计（新接口：不区分是否成短运费）
        /// </summary>
        public const string ThirdFeeBackNewService = "WSHttpBinding_IThirdFeeBackNewService";
        /// <summary>
        /// 第三方快递返款运单统计（城内）（新接口：不区分是否成短运费）
        /// </summary>
        public const string ThirdFeeBackNew_CZService = "WSHttpBinding_IThirdFeeBackNew_CZService";
        /// <summary>
        /// 点到点路由
        /// </summary>
        public const string RouterSiteToSiteService = "WSHttpBinding_IRouterSiteToSiteService";
        /// <summary>
        /// 货运单附加备注表
        /// </summary>
        public const string FreightAddMemoService = "WSHttpBinding_IFreightAddMemoService";
        /// <summary>
        /// 网点入账流水表
        /// </summary>
        public const string EPay_RecordService = "WSHttpBinding_IEPay_RecordService";

        /// <summary>
        /// 网点线上入账账号列表
        /// </summary>
        public const string EPay_AccountListService = "WSHttpBinding_IEPay_AccountListService";

        /// <summary>
        /// 网点线上入账账户对应银行账户表
        /// </summary>
        public const string EPay_BankRecordService = "WSHttpBinding_IEPay_BankRecordService";
        /// <summary>
        /// CityMember
        /// </summary>
        public const string CityMemberService = "WSHttpBinding_ICityMemberService";

        /// <summary>
        /// 网点小程序用户
        /// </summary>
        public const string WX_App_UserService = "WSHttpBinding_IWX_App_UserService";
        /// <summary>
        /// 员巴零钱奖池资金报表
        /// </summary>
        public const string BfFundPoolService = "WSHttpBinding_IBfFundPoolService";

        /// <summary>
        /// 员巴零钱领取记录表
        /// </summary>
        public const string BfFundRecordService = "WSHttpBinding_IBfFundRecordService";

        /// <summary>
        /// StationPrice2023
        /// </summary>
        public const string StationPrice2023Service = "WSHttpBinding_IStationPrice2023Service";
        /// <summary>
        /// 人工取货点报价表2023
        /// </summary>
        public const string StationFillManPrice2023Service = "WSHttpBinding_IStationFillManPrice2023Service";
        /// <summary>
        /// 路由点对点-2023
        /// </summary>
        public const string StationPriceRouter2023Service = "WSHttpBinding_IStationPriceRouter2023Service";

        /// <summary>
        /// 货品异常类别信息
        /// </summary>
        public const string GoodsExceptionService = "WSHttpBinding_IGoodsExceptionService";

        /// <summary>
        ///人员表
        /// </summary>
        public const string EmployeeService = "WSHttpBinding_IEmployeeService";
        /// <summary>
        ///人员类别表
        /// </summary>
        public const string EmployeeClassService = "WSHttpBinding_IEmployeeClassService";
        /// <summary>
        /// FreightPicGUID
        /// </summary>
        public const string FreightPicGUIDService = "WSHttpBinding_IFreightPicGUIDService";

        /// <summary>
        /// 工作人员银行卡
        /// </summary>
        public const string WorkerBankCardInfoService = "WSHttpBinding_IWorkerBankCardInfoService";

        /// <summary>
        /// 工资明细
        /// </summary>
        public const string WorkerDownDetailService = "WSHttpBinding_IWorkerDownDetailService";

        /// <summary>
        /// 工资下载单
        /// </summary>
        public const string WorkerFeeDownService = "WSHttpBinding_IWorkerFeeDownService";

        /// <summary>
        /// 绩效工资设置
        /// </summary>
        public const string WorkerFeeRecordService = "WSHttpBinding_IWorkerFeeRecordService";

        /// <summary>
        /// 投诉管理表
        /// </summary>
        public const string ComplaintsService = "WSHttpBinding_IComplaintsService";

        /// <summary>
        /// 省会干线-货物出发查询（报表）
        /// </summary>
        public const string SHFPutOutService = "WSHttpBinding_ISHFPutOutService";

        /// <summary>
        /// 省会发干-货物出发交接异常反馈
        /// </summary>
        public const string TransferErrorService = "WSHttpBinding_ITransferErrorService";
        #endregion
    }
}
