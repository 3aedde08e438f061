/*
 * Maps freight bill rows between the database and FreightBillInfo objects for a generic
 * data-access base class. Reading wraps a data reader row and copies each named column into a new
 * entity. Writing packs the entity's properties into a hashtable keyed by column name. A third
 * method pairs column names with Chinese display labels. All three methods hard-code the same
 * column-name strings, so adding, renaming or retyping a column means editing each of them in
 * step, and the entity class must carry a property for every column read here.
 */
using Zendator.LMS.Entity;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 接口实现FreightBill
    /// </summary>
    public partial class FreightBill : BaseDALSQL<FreightBillInfo>, Zendator.LMS.IDAL.IFreightBill
   {

         /// <summary>
         /// Static accessor for callers that want an instance without calling the constructor
         /// themselves.
         /// </summary>
         public static FreightBill Instance
        {
            // A new FreightBill is built on every read, so nothing is cached or shared between
            // callers: two reads of Instance give two distinct objects, each set up by the
            // constructor below.
            get { return new FreightBill(); }
        }

        /// <summary>
        /// Passes the strings "TF_FreightBill" and "ID" to the base constructor; the reader method
        /// below reads a column named ID, while the hashtable method leaves ID out of the values it
        /// returns.
        /// </summary>
        public FreightBill()
            : base("TF_FreightBill", "ID")
        {

        }
        /// <summary>
        /// 将SmartDataReader转换为FreightBillInfo
        /// </summary>
        /// <param name="dataReader">数据Reader</param>
        protected override FreightBillInfo DataReaderToEntity(IDataReader dataReader)
        {	
            // A fresh entity is made on each call, so each row read yields its own object and no
            // two callers share one.
            FreightBillInfo objFreightBill =new FreightBillInfo();
            // SmartDataReader wraps the raw reader so each column can be fetched by name with a
            // typed getter; what it returns for a database null is decided by that class, not
            // here.
            SmartDataReader drFreightBill = new SmartDataReader(dataReader);
            // Column names are plain strings, so the compiler does not check them against the
            // query; any renamed column has to be mirrored here by hand. ID is read back here even
            // though it is not among the hashtable values built below.
            objFreightBill.ID = drFreightBill.GetInt32("ID");
            objFreightBill.BillID = drFreightBill.GetString("BillID");
            objFreightBill.BillCode = drFreightBill.GetString("BillCode");
            objFreightBill.ExtBillID = drFreightBill.GetString("ExtBillID");
            // SendDate, FillDate and BalanceDate are the only date columns in this mapping, and
            // each goes through GetDateTime.
            objFreightBill.SendDate = drFreightBill.GetDateTime("SendDate");
            objFreightBill.StartStation = drFreightBill.GetString("StartStation");
            objFreightBill.EndStation = drFreightBill.GetString("EndStation");
            objFreightBill.SubCity = drFreightBill.GetString("SubCity");
            objFreightBill.TransType = drFreightBill.GetString("TransType");
            objFreightBill.SCardNum = drFreightBill.GetString("SCardNum");
            objFreightBill.ISBackTicket = drFreightBill.GetString("ISBackTicket");
            objFreightBill.ISWaitInform = drFreightBill.GetString("ISWaitInform");
            objFreightBill.SName = drFreightBill.GetString("SName");
            objFreightBill.SPhone = drFreightBill.GetString("SPhone");
            objFreightBill.EName = drFreightBill.GetString("EName");
            objFreightBill.EPhone = drFreightBill.GetString("EPhone");
            objFreightBill.FreightName = drFreightBill.GetString("FreightName");
            objFreightBill.Pack = drFreightBill.GetString("Pack");
            // Counts such as FreightNum, PrintTimes, SmsInform, TelInform and SignedNum are read
            // as 32-bit integers, so the entity's matching properties must be int.
            objFreightBill.FreightNum = drFreightBill.GetInt32("FreightNum");
            // Money, weight, volume and rate columns use GetDecimal; the getter chosen for each
            // column has to match the entity property type, and changing a column's type means
            // changing both this line and the entity.
            objFreightBill.Weight = drFreightBill.GetDecimal("Weight");
            objFreightBill.Bulk = drFreightBill.GetDecimal("Bulk");
            objFreightBill.GoodsType = drFreightBill.GetString("GoodsType");
            objFreightBill.Memo = drFreightBill.GetString("Memo");
            objFreightBill.State = drFreightBill.GetString("State");
            objFreightBill.PrintTimes = drFreightBill.GetInt32("PrintTimes");
            objFreightBill.BillType = drFreightBill.GetString("BillType");
            objFreightBill.RelationBillID = drFreightBill.GetString("RelationBillID");
            objFreightBill.BillProperty = drFreightBill.GetString("BillProperty");
            objFreightBill.Carriage = drFreightBill.GetDecimal("Carriage");
            objFreightBill.BalanceCarriage = drFreightBill.GetDecimal("BalanceCarriage");
            objFreightBill.Payment = drFreightBill.GetString("Payment");
            objFreightBill.SHFValue = drFreightBill.GetDecimal("SHFValue");
            objFreightBill.SHFPay = drFreightBill.GetString("SHFPay");
            objFreightBill.DeliverType = drFreightBill.GetString("DeliverType");
            objFreightBill.FreightValue = drFreightBill.GetDecimal("FreightValue");
            objFreightBill.BFRate = drFreightBill.GetDecimal("BFRate");
            objFreightBill.BFValue = drFreightBill.GetDecimal("BFValue");
            objFreightBill.Commision = drFreightBill.GetDecimal("Commision");
            objFreightBill.XXFValue = drFreightBill.GetDecimal("XXFValue");
            objFreightBill.XXFIsPutout = drFreightBill.GetString("XXFIsPutout");
            objFreightBill.TaxType = drFreightBill.GetString("TaxType");
            objFreightBill.TaxRate = drFreightBill.GetDecimal("TaxRate");
            objFreightBill.TaxValue = drFreightBill.GetDecimal("TaxValue");
            objFreightBill.FillName = drFreightBill.GetString("FillName");
            objFreightBill.FillDate = drFreightBill.GetDateTime("FillDate");
            objFreightBill.PrivateCode = drFreightBill.GetString("PrivateCode");
            objFreightBill.FillCorp = drFreightBill.GetString("FillCorp");
            objFreightBill.FillDept = drFreightBill.GetString("FillDept");
            objFreightBill.FillStation = drFreightBill.GetString("FillStation");
            objFreightBill.SmsInform = drFreightBill.GetInt32("SmsInform");
            objFreightBill.TelInform = drFreightBill.GetInt32("TelInform");
            objFreightBill.CommisionFreezeState = drFreightBill.GetString("CommisionFreezeState");
            objFreightBill.LostState = drFreightBill.GetString("LostState");
            objFreightBill.PutCommsionType = drFreightBill.GetString("PutCommsionType");
            objFreightBill.WhiteAuditState = drFreightBill.GetString("WhiteAuditState");
            objFreightBill.FinanceMemo = drFreightBill.GetString("FinanceMemo");
            objFreightBill.FreightType = drFreightBill.GetString("FreightType");
            objFreightBill.CarriageTotal = drFreightBill.GetDecimal("CarriageTotal");
            objFreightBill.IsBTWF = drFreightBill.GetString("IsBTWF");
            objFreightBill.BackState = drFreightBill.GetString("BackState");
            objFreightBill.SignedNum = drFreightBill.GetInt32("SignedNum");
            objFreightBill.BalanceDate = drFreightBill.GetDateTime("BalanceDate");
            objFreightBill.BalancePerson = drFreightBill.GetString("BalancePerson");
            objFreightBill.RawSHFValue = drFreightBill.GetDecimal("RawSHFValue");
            objFreightBill.Reviewed = drFreightBill.GetString("Reviewed");
            objFreightBill.MemberComCancel = drFreightBill.GetString("MemberComCancel");
            objFreightBill.IsHCTH = drFreightBill.GetString("IsHCTH");
            objFreightBill.CheckCarriage = drFreightBill.GetDecimal("CheckCarriage");
            objFreightBill.TelInMemo = drFreightBill.GetString("TelInMemo");
            objFreightBill.TFSHF = drFreightBill.GetDecimal("TFSHF");
            objFreightBill.XXFZB = drFreightBill.GetDecimal("XXFZB");
            // ReceiverId is read as text with GetString, not as a number, despite its Id suffix.
            objFreightBill.ReceiverId = drFreightBill.GetString("ReceiverId");
            objFreightBill.OutSideFee = drFreightBill.GetDecimal("OutSideFee");
            objFreightBill.ZZCostValue = drFreightBill.GetDecimal("ZZCostValue");
            objFreightBill.HQMFeeValue = drFreightBill.GetDecimal("HQMFeeValue");
            objFreightBill.FP_Type = drFreightBill.GetString("FP_Type");
            objFreightBill.IsSpecialGoods = drFreightBill.GetString("IsSpecialGoods");
            objFreightBill.TransferType = drFreightBill.GetString("TransferType");
            objFreightBill.SHRAddress = drFreightBill.GetString("SHRAddress");
            objFreightBill.OverPriceFee = drFreightBill.GetDecimal("OverPriceFee");
            objFreightBill.IsThreePassPlus = drFreightBill.GetString("IsThreePassPlus");
            objFreightBill.IsBreakablePlus = drFreightBill.GetString("IsBreakablePlus");
            objFreightBill.IsPreBill = drFreightBill.GetString("IsPreBill");
            objFreightBill.SWXXF = drFreightBill.GetDecimal("SWXXF");
            objFreightBill.SWXXFPay = drFreightBill.GetString("SWXXFPay");
            // BackSFeeState is one of the few state columns read as an integer; by its display
            // label, 0 means not paid out and 1 means paid out, while the other state flags in
            // this method are read as strings.
            objFreightBill.BackSFeeState = drFreightBill.GetInt32("BackSFeeState");
            objFreightBill.BackSFee = drFreightBill.GetDecimal("BackSFee");
            objFreightBill.RawState = drFreightBill.GetString("RawState");
            objFreightBill.FUnloadFee = drFreightBill.GetDecimal("FUnloadFee");
            objFreightBill.FLoadFee = drFreightBill.GetDecimal("FLoadFee");
            objFreightBill.FYKUnloadFee = drFreightBill.GetDecimal("FYKUnloadFee");
            // The property is spelled Xxfhy but the column is XXFHY; the hashtable method uses the
            // same upper-case column name, while the alias dictionary is keyed by the property
            // spelling.
            objFreightBill.Xxfhy = drFreightBill.GetDecimal("XXFHY");
            objFreightBill.PSFeeRatio = drFreightBill.GetDecimal("PSFeeRatio");
            objFreightBill.PSFee = drFreightBill.GetDecimal("PSFee");
            objFreightBill.IsQuickSend = drFreightBill.GetString("IsQuickSend");
            // CXPSFee and BalanceWeight are read with GetInt32, while the other fee and weight
            // columns use GetDecimal, so these two carry whole numbers only in the entity.
            objFreightBill.CXPSFee = drFreightBill.GetInt32("CXPSFee");
            objFreightBill.BalanceWeight = drFreightBill.GetInt32("BalanceWeight");
            objFreightBill.SpecialGoodsType = drFreightBill.GetString("SpecialGoodsType");
            objFreightBill.CostPriceType = drFreightBill.GetString("CostPriceType");
            objFreightBill.SHFIsPutout = drFreightBill.GetString("SHFIsPutout");
            // Every mapped property has been set; this method never calls Read, so the reader's
            // position stays wherever the caller left it.
            return objFreightBill;
        }

        /// <summary>
        /// 列名与字段值对应hashtable
        /// </summary>
        /// <returns>列名与字段值</returns>
        protected override Hashtable GetHashByEntity(FreightBillInfo obj)
        {

            // obj is already typed FreightBillInfo, so the cast only renames it; a null obj throws
            // NullReferenceException at the first property read below.
            FreightBillInfo objFreightBill = (FreightBillInfo)obj;

            // Hashtable.Add throws ArgumentException if a key is added twice, so each column name
            // may appear only once in this list.
            Hashtable ht = new Hashtable();
            // Keys are the column names read in DataReaderToEntity, except ID, which is never
            // added, so the returned table carries no value for the ID column.
            ht.Add("BillID", objFreightBill.BillID);
            ht.Add("BillCode", objFreightBill.BillCode);
            ht.Add("ExtBillID", objFreightBill.ExtBillID);
            ht.Add("SendDate", objFreightBill.SendDate);
            ht.Add("StartStation", objFreightBill.StartStation);
            ht.Add("EndStation", objFreightBill.EndStation);
            ht.Add("SubCity", objFreightBill.SubCity);
            ht.Add("TransType", objFreightBill.TransType);
            ht.Add("SCardNum", objFreightBill.SCardNum);
            ht.Add("ISBackTicket", objFreightBill.ISBackTicket);
            ht.Add("ISWaitInform", objFreightBill.ISWaitInform);
            ht.Add("SName", objFreightBill.SName);
            ht.Add("SPhone", objFreightBill.SPhone);
            ht.Add("EName", objFreightBill.EName);
            ht.Add("EPhone", objFreightBill.EPhone);
            ht.Add("FreightName", objFreightBill.FreightName);
            ht.Add("Pack", objFreightBill.Pack);
            // Value types such as int, decimal and DateTime are boxed as they are stored, so the
            // table holds object values whose runtime type differs from key to key.
            ht.Add("FreightNum", objFreightBill.FreightNum);
            ht.Add("Weight", objFreightBill.Weight);
            ht.Add("Bulk", objFreightBill.Bulk);
            ht.Add("GoodsType", objFreightBill.GoodsType);
            ht.Add("Memo", objFreightBill.Memo);
            ht.Add("State", objFreightBill.State);
            ht.Add("PrintTimes", objFreightBill.PrintTimes);
            ht.Add("BillType", objFreightBill.BillType);
            ht.Add("RelationBillID", objFreightBill.RelationBillID);
            ht.Add("BillProperty", objFreightBill.BillProperty);
            ht.Add("Carriage", objFreightBill.Carriage);
            ht.Add("BalanceCarriage", objFreightBill.BalanceCarriage);
            ht.Add("Payment", objFreightBill.Payment);
            ht.Add("SHFValue", objFreightBill.SHFValue);
            ht.Add("SHFPay", objFreightBill.SHFPay);
            ht.Add("DeliverType", objFreightBill.DeliverType);
            ht.Add("FreightValue", objFreightBill.FreightValue);
            ht.Add("BFRate", objFreightBill.BFRate);
            ht.Add("BFValue", objFreightBill.BFValue);
            ht.Add("Commision", objFreightBill.Commision);
            ht.Add("XXFValue", objFreightBill.XXFValue);
            ht.Add("XXFIsPutout", objFreightBill.XXFIsPutout);
            ht.Add("TaxType", objFreightBill.TaxType);
            ht.Add("TaxRate", objFreightBill.TaxRate);
            ht.Add("TaxValue", objFreightBill.TaxValue);
            ht.Add("FillName", objFreightBill.FillName);
            ht.Add("FillDate", objFreightBill.FillDate);
            ht.Add("PrivateCode", objFreightBill.PrivateCode);
            ht.Add("FillCorp", objFreightBill.FillCorp);
            ht.Add("FillDept", objFreightBill.FillDept);
            ht.Add("FillStation", objFreightBill.FillStation);
            ht.Add("SmsInform", objFreightBill.SmsInform);
            ht.Add("TelInform", objFreightBill.TelInform);
            ht.Add("CommisionFreezeState", objFreightBill.CommisionFreezeState);
            ht.Add("LostState", objFreightBill.LostState);
            ht.Add("PutCommsionType", objFreightBill.PutCommsionType);
            ht.Add("WhiteAuditState", objFreightBill.WhiteAuditState);
            ht.Add("FinanceMemo", objFreightBill.FinanceMemo);
            ht.Add("FreightType", objFreightBill.FreightType);
            ht.Add("CarriageTotal", objFreightBill.CarriageTotal);
            ht.Add("IsBTWF", objFreightBill.IsBTWF);
            ht.Add("BackState", objFreightBill.BackState);
            ht.Add("SignedNum", objFreightBill.SignedNum);
            ht.Add("BalanceDate", objFreightBill.BalanceDate);
            ht.Add("BalancePerson", objFreightBill.BalancePerson);
            ht.Add("RawSHFValue", objFreightBill.RawSHFValue);
            ht.Add("Reviewed", objFreightBill.Reviewed);
            ht.Add("MemberComCancel", objFreightBill.MemberComCancel);
            ht.Add("IsHCTH", objFreightBill.IsHCTH);
            ht.Add("CheckCarriage", objFreightBill.CheckCarriage);
            ht.Add("TelInMemo", objFreightBill.TelInMemo);
            ht.Add("TFSHF", objFreightBill.TFSHF);
            ht.Add("XXFZB", objFreightBill.XXFZB);
            ht.Add("ReceiverId", objFreightBill.ReceiverId);
            ht.Add("OutSideFee", objFreightBill.OutSideFee);
            ht.Add("ZZCostValue", objFreightBill.ZZCostValue);
            ht.Add("HQMFeeValue", objFreightBill.HQMFeeValue);
            ht.Add("FP_Type", objFreightBill.FP_Type);
            ht.Add("IsSpecialGoods", objFreightBill.IsSpecialGoods);
            ht.Add("TransferType", objFreightBill.TransferType);
            ht.Add("SHRAddress", objFreightBill.SHRAddress);
            ht.Add("OverPriceFee", objFreightBill.OverPriceFee);
            ht.Add("IsThreePassPlus", objFreightBill.IsThreePassPlus);
            ht.Add("IsBreakablePlus", objFreightBill.IsBreakablePlus);
            ht.Add("IsPreBill", objFreightBill.IsPreBill);
            ht.Add("SWXXF", objFreightBill.SWXXF);
            ht.Add("SWXXFPay", objFreightBill.SWXXFPay);
            ht.Add("BackSFeeState", objFreightBill.BackSFeeState);
            ht.Add("BackSFee", objFreightBill.BackSFee);
            ht.Add("RawState", objFreightBill.RawState);
            ht.Add("FUnloadFee", objFreightBill.FUnloadFee);
            ht.Add("FLoadFee", objFreightBill.FLoadFee);
            ht.Add("FYKUnloadFee", objFreightBill.FYKUnloadFee);
            // The key is written as XXFHY to match the column name, while the value comes from the
            // Xxfhy property.
            ht.Add("XXFHY", objFreightBill.Xxfhy);
            ht.Add("PSFeeRatio", objFreightBill.PSFeeRatio);
            ht.Add("PSFee", objFreightBill.PSFee);
            ht.Add("IsQuickSend", objFreightBill.IsQuickSend);
            ht.Add("CXPSFee", objFreightBill.CXPSFee);
            ht.Add("BalanceWeight", objFreightBill.BalanceWeight);
            ht.Add("SpecialGoodsType", objFreightBill.SpecialGoodsType);
            ht.Add("CostPriceType", objFreightBill.CostPriceType);
            // Hashtable does not keep insertion order, so callers enumerating the result see the
            // keys in no fixed sequence and must look values up by name.
            ht.Add("SHFIsPutout", objFreightBill.SHFIsPutout);

            return ht;
		}
        /// <summary>
        /// Pairs column names with Chinese labels; several labels also spell out, in their own
        /// text, the codes or values their column takes.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Dictionary.Add throws on a duplicate key, and the default string comparer is
            // case-sensitive, so Xxfhy and XXFHY count as different keys.
            Dictionary<string, string> dict = new Dictionary<string, string>();
            // Not every mapped column has an entry: ID and XXFZB, both read by DataReaderToEntity,
            // get no label here, so a lookup for any column name should use TryGetValue or
            // ContainsKey to avoid KeyNotFoundException.
            dict.Add("BillID", "票号");
            dict.Add("BillCode", "货号");
            dict.Add("ExtBillID", "外联单号");
            dict.Add("SendDate", "发货日期");
            dict.Add("StartStation", "起运站编号");
            dict.Add("EndStation", "到达站编号");
            dict.Add("SubCity", "终到站");
            // TransType's label names its two values, ordinary freight and express freight.
            dict.Add("TransType", "运输类别(普运/快运)");
            dict.Add("SCardNum", "会员卡");
            dict.Add("ISBackTicket", "签回单");
            dict.Add("ISWaitInform", "等通知放货");
            dict.Add("SName", "发货人");
            dict.Add("SPhone", "发货电话");
            dict.Add("EName", "收货人");
            dict.Add("EPhone", "收货电话");
            dict.Add("FreightName", "货名");
            dict.Add("Pack", "包装");
            dict.Add("FreightNum", "件数");
            dict.Add("Weight", "重量");
            dict.Add("Bulk", "体积");
            // By its label, GoodsType takes one of three values: empty, light goods or heavy
            // goods.
            dict.Add("GoodsType", "货物类型(取值3种:空，轻货，重货)");
            dict.Add("Memo", "备注");
            dict.Add("State", "货物状态");
            dict.Add("PrintTimes", "打印次数");
            // By its label, BillType codes 0 for handwritten bills, 1 for computer-made bills and
            // 2 for mobile bills.
            dict.Add("BillType", "票种:0手工1微机,2移动");
            dict.Add("RelationBillID", "相关联票号");
            // By its label, BillProperty codes 0 for a normal bill, 1 for a return bill, 2 for a
            // receipt bill and 3 for an original-return bill that is not settled.
            dict.Add("BillProperty", "票据属性，0正常票，1返程票，2回单票，3原返不结算");
            dict.Add("Carriage", "运费");
            dict.Add("BalanceCarriage", "结算运费");
            dict.Add("Payment", "运费方式");
            dict.Add("SHFValue", "送货费");
            dict.Add("SHFPay", "送货费方式");
            dict.Add("DeliverType", "交接方式");
            dict.Add("FreightValue", "保价");
            dict.Add("BFRate", "保价率");
            dict.Add("BFValue", "保费");
            dict.Add("Commision", "代收款");
            dict.Add("XXFValue", "短途费");
            dict.Add("XXFIsPutout", "短途费发放");
            // By its label, TaxType takes one of three values: empty, ordinary invoice or
            // value-added invoice.
            dict.Add("TaxType", "发票类型(取值3种: 空，普通，增值)");
            dict.Add("TaxRate", "税率");
            dict.Add("TaxValue", "税金");
            dict.Add("FillName", "制单员");
            dict.Add("FillDate", "制单日期");
            dict.Add("PrivateCode", "内部号");
            dict.Add("FillCorp", "开票公司");
            dict.Add("FillDept", "开票部门");
            dict.Add("FillStation", "开票网点");
            dict.Add("SmsInform", "短信通知次数");
            dict.Add("TelInform", "电话通知次数");
            dict.Add("CommisionFreezeState", "货款冻结状态(冻结 /解冻)");
            dict.Add("LostState", "挂失状态(挂失/解挂)");
            dict.Add("PutCommsionType", "放款类型");
            dict.Add("WhiteAuditState", "白票审核状态");
            dict.Add("FinanceMemo", "内部备注");
            // The label lists the codes SNZD for in-province direct and SNZZ for in-province
            // transfer, plus SWZD, and warns that this value needs attention when the arrival
            // station is changed.
            dict.Add("FreightType", "货运类型(SNZD省内直达,SNZZ省内中转,SWZD,SNZZ)注意修改到达站的情况");
            dict.Add("CarriageTotal", "运费合计");
            dict.Add("IsBTWF", "不提勿返");
            dict.Add("BackState", "原返申请状态");
            dict.Add("SignedNum", "回签数量");
            dict.Add("BalanceDate", "结账日期(月结/代扣用)");
            dict.Add("BalancePerson", "结账人");
            dict.Add("RawSHFValue", "原票送货费");
            dict.Add("Reviewed", "是否复核");
            dict.Add("MemberComCancel", "外联票减少货款");
            dict.Add("IsHCTH", "是否货差退回");
            dict.Add("CheckCarriage", "手工检验运费");
            dict.Add("TelInMemo", "电话通知备注");
            dict.Add("TFSHF", "提付送货费");
            dict.Add("OutSideFee", "省外运费");
            dict.Add("ZZCostValue", "中转成本");
            dict.Add("HQMFeeValue", "管理费");
            dict.Add("FP_Type", "分配类型");
            dict.Add("IsSpecialGoods", "是否异型货");
            dict.Add("TransferType", "中转类型");
            dict.Add("SHRAddress", "收货人地址");
            dict.Add("OverPriceFee", "超出参考价");
            dict.Add("IsThreePassPlus", "是否三超货");
            dict.Add("IsBreakablePlus", "是否易碎货");
            dict.Add("IsPreBill", "是否议价票");
            dict.Add("SWXXF", "省外佣金");
            dict.Add("SWXXFPay", "省外佣金返款方式");
            // The label gives the codes 0 for not paid out and 1 for paid out, which fits the
            // integer read of this column.
            dict.Add("BackSFeeState", "省外佣金佣金发放状态(0:未发放,1:已发放)");
            // BackSFee and SWXXF carry the same label text, so the label alone does not tell these
            // two columns apart in a display.
            dict.Add("BackSFee", "省外佣金");
            dict.Add("RawState", "原返前状态");
            dict.Add("FUnloadFee", "实付卸车费");
            dict.Add("FLoadFee", "实付装车费");
            dict.Add("FYKUnloadFee", "实扣预扣卸车费");
            // Keyed by the property spelling Xxfhy rather than the column name XXFHY used by the
            // other two methods, so a lookup with the column name finds nothing here.
            dict.Add("Xxfhy", "会员信息费");
            dict.Add("PSFeeRatio", "派送费率");
            dict.Add("PSFee", "派送费");
            dict.Add("IsQuickSend", "是否急发");
            dict.Add("CXPSFee", "城乡配送费");
            dict.Add("BalanceWeight", "结算重量");
            dict.Add("SpecialGoodsType", "异形货类型");
            dict.Add("CostPriceType", "成本报价类型");
            dict.Add("SHFIsPutout", "送货费确认");
            // A new dictionary is built per call, so a caller that changes the result does not
            // affect any other caller.
            return dict;
        }      
        
                
    }
}
