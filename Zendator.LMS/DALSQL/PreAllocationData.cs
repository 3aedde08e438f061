/*
 * Maps rows of table TFin_PreAllocationData, keyed by ID, to and from PreAllocationDataInfo for
 * the shared SQL data-access base. A row holds one bill's number, stations, customer, fee amounts,
 * the shares of those fees for sending, arriving and sorting stations, booking dates and voucher
 * IDs. DataReaderToEntity reads all fifty-one columns. GetHashByEntity writes the fifty data
 * columns without ID. GetColumnNameAlias captions those same fifty. The methods share no state;
 * adding a column means touching all three in step with the table.
 */
using System.Data;
using System.Collections.Generic;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
using System.Collections;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// PreAllocationData数据访问类:实现SQLServer数据库访问
    /// </summary>	
    public class PreAllocationData : BaseDALSQL<PreAllocationDataInfo>, IPreAllocationData
    {
        public static PreAllocationData Instance
        {
            // A new object is returned on every access; nothing is cached.
            get { return new PreAllocationData(); }
        }

        public PreAllocationData()
            : base("TFin_PreAllocationData", "ID")
        {
        }

        #region 方法重写:DataReaderToEntity(dataReader)


        /// <summary>
        /// 重写:DataReaderToEntity
        /// </summary>
        /// <param name="dataReader">IDataReader</param>
        /// <returns>PreAllocationDataInfo</returns>
        protected override PreAllocationDataInfo DataReaderToEntity(IDataReader dataReader)
        {
            PreAllocationDataInfo model = new PreAllocationDataInfo();
            // Values are fetched by column name, so the order below is free, but each of the
            // fifty-one names must exist in the query result.
            SmartDataReader sdr = new SmartDataReader(dataReader);
            model.ID = sdr.GetInt32("ID");
            model.BillID = sdr.GetString("BillID");
            // BillPkid is the integer ID that sits beside the string bill number BillID.
            model.BillPkid = sdr.GetInt32("BillPkid");
            model.SendDate = sdr.GetDateTime("SendDate");
            model.StartStation = sdr.GetString("StartStation");
            model.EndStation = sdr.GetString("EndStation");
            model.TakeStation = sdr.GetString("TakeStation");
            model.CustomID = sdr.GetString("CustomID");
            model.Carriage = sdr.GetDecimal("Carriage");
            model.Payment = sdr.GetString("Payment");
            model.SHFValue = sdr.GetDecimal("SHFValue");
            model.XXFValue = sdr.GetDecimal("XXFValue");
            model.BFValue = sdr.GetDecimal("BFValue");
            // BalanceCarriage and TaxValue are read as stored. Their captions define tax as
            // (freight plus premium plus delivery fee) times a tax rate, and the balance as
            // freight minus tax minus short-haul fee plus premium. With freight 100, premium 2,
            // delivery fee 8 and a rate of 0.05, tax is 5.5, and with a short-haul fee of 10 the
            // balance is 100 - 5.5 - 10 + 2 = 86.5.
            model.BalanceCarriage = sdr.GetDecimal("BalanceCarriage");
            model.TaxValue = sdr.GetDecimal("TaxValue");
            model.FreightType = sdr.GetString("FreightType");
            // Per their captions, SFee, EFee, CorpFee and CorpFee2 are the shares of the sending
            // station, the arriving station, and the first and second sorting centres.
            model.SFee = sdr.GetDecimal("SFee");
            model.EFee = sdr.GetDecimal("EFee");
            model.CorpFee = sdr.GetDecimal("CorpFee");
            model.CorpFee2 = sdr.GetDecimal("CorpFee2");
            model.LoadFee = sdr.GetDecimal("LoadFee");
            model.UnloadFee = sdr.GetDecimal("UnloadFee");
            // IfAllocation is a string flag; its caption says it is set to 1 at pickup and marks
            // whether the bill may be split.
            model.IfAllocation = sdr.GetString("IfAllocation");
            model.IsValid = sdr.GetString("IsValid");
            // S_YSDate and E_YSDate are the receivable booking dates for the start and end
            // station. YF_VoucherID and FP_VoucherID are integer voucher IDs for the freight
            // receivable and for the freight split, and FP_Date goes with the split.
            model.S_YSDate = sdr.GetDateTime("S_YSDate");
            model.E_YSDate = sdr.GetDateTime("E_YSDate");
            model.YF_VoucherID = sdr.GetInt32("YF_VoucherID");
            model.FP_Date = sdr.GetDateTime("FP_Date");
            model.FP_VoucherID = sdr.GetInt32("FP_VoucherID");
            // RedWordType holds the reversal type as a string.
            model.RedWordType = sdr.GetString("RedWordType");
            model.AddTime = sdr.GetDateTime("AddTime");
            model.CheckCarriage = sdr.GetDecimal("CheckCarriage");
            // Per the captions, OutSideFee is out-of-province freight and OutSideFeeZB is the part
            // of it taken by headquarters.
            model.OutSideFee = sdr.GetDecimal("OutSideFee");
            model.OutSideFeeZB = sdr.GetDecimal("OutSideFeeZB");
            model.ZZCostValue = sdr.GetDecimal("ZZCostValue");
            model.HQMFeeValue = sdr.GetDecimal("HQMFeeValue");
            model.SWXXFPay = sdr.GetString("SWXXFPay");
            model.BackSFee = sdr.GetDecimal("BackSFee");
            model.SWXXF = sdr.GetDecimal("SWXXF");
            // FHPStationID and DHPStationID name the parent stations on the sending and arriving
            // side; FHPProfit and DHPProfit are the matching profits.
            model.FHPStationID = sdr.GetString("FHPStationID");
            model.FHPProfit = sdr.GetDecimal("FHPProfit");
            model.DHPStationID = sdr.GetString("DHPStationID");
            model.DHPProfit = sdr.GetDecimal("DHPProfit");
            model.ZBXXFValue = sdr.GetDecimal("ZBXXFValue");
            model.YKUnloadFee = sdr.GetDecimal("YKUnloadFee");
            // PreFPType is the split type, a string code whose values are not listed here.
            model.PreFPType = sdr.GetString("PreFPType");
            model.HYXXFValue = sdr.GetDecimal("HYXXFValue");
            model.PSFee = sdr.GetDecimal("PSFee");
            model.CXPSFee = sdr.GetInt32("CXPSFee");
            model.CXPSStation = sdr.GetString("CXPSStation");
            model.TransferFee = sdr.GetDecimal("TransferFee");
            return model;
        }
        #endregion
        #region 方法重写:GetHashByEntity(t)
        //重新GetHashByEntity(t)方法
        protected override System.Collections.Hashtable GetHashByEntity(PreAllocationDataInfo obj)
        {
            PreAllocationDataInfo model = obj;
            // Holds the same fifty columns DataReaderToEntity reads, except ID; Hashtable.Add
            // rejects a repeated key, so adding a column twice throws.
            Hashtable ht = new Hashtable();
            ht.Add("BillID", model.BillID);
            ht.Add("BillPkid", model.BillPkid);
            ht.Add("SendDate", model.SendDate);
            ht.Add("StartStation", model.StartStation);
            ht.Add("EndStation", model.EndStation);
            ht.Add("TakeStation", model.TakeStation);
            ht.Add("CustomID", model.CustomID);
            ht.Add("Carriage", model.Carriage);
            ht.Add("Payment", model.Payment);
            ht.Add("SHFValue", model.SHFValue);
            ht.Add("XXFValue", model.XXFValue);
            ht.Add("BFValue", model.BFValue);
            ht.Add("BalanceCarriage", model.BalanceCarriage);
            ht.Add("TaxValue", model.TaxValue);
            ht.Add("FreightType", model.FreightType);
            ht.Add("SFee", model.SFee);
            ht.Add("EFee", model.EFee);
            ht.Add("CorpFee", model.CorpFee);
            ht.Add("CorpFee2", model.CorpFee2);
            ht.Add("LoadFee", model.LoadFee);
            ht.Add("UnloadFee", model.UnloadFee);
            ht.Add("IfAllocation", model.IfAllocation);
            ht.Add("IsValid", model.IsValid);
            ht.Add("S_YSDate", model.S_YSDate);
            ht.Add("E_YSDate", model.E_YSDate);
            ht.Add("YF_VoucherID", model.YF_VoucherID);
            ht.Add("FP_Date", model.FP_Date);
            ht.Add("FP_VoucherID", model.FP_VoucherID);
            ht.Add("RedWordType", model.RedWordType);
            ht.Add("AddTime", model.AddTime);
            ht.Add("CheckCarriage", model.CheckCarriage);
            ht.Add("OutSideFee", model.OutSideFee);
            ht.Add("OutSideFeeZB", model.OutSideFeeZB);
            ht.Add("ZZCostValue", model.ZZCostValue);
            ht.Add("HQMFeeValue", model.HQMFeeValue);
            ht.Add("SWXXFPay", model.SWXXFPay);
            ht.Add("BackSFee", model.BackSFee);
            ht.Add("SWXXF", model.SWXXF);
            ht.Add("FHPStationID", model.FHPStationID);
            ht.Add("FHPProfit", model.FHPProfit);
            ht.Add("DHPStationID", model.DHPStationID);
            ht.Add("DHPProfit", model.DHPProfit);
            ht.Add("ZBXXFValue", model.ZBXXFValue);
            ht.Add("YKUnloadFee", model.YKUnloadFee);
            ht.Add("PreFPType", model.PreFPType);
            ht.Add("HYXXFValue", model.HYXXFValue);
            ht.Add("PSFee", model.PSFee);
            ht.Add("CXPSFee", model.CXPSFee);
            ht.Add("CXPSStation", model.CXPSStation);
            ht.Add("TransferFee", model.TransferFee);
            return ht;
        }
        #endregion

        #region 方法重写:列名称与列说明的键值列表:GetColumnNameAlias()
        /// <summary>
        /// 重写:列名称与列说明的键值列表
        /// </summary>
        /// <returns>列名称与列说明的键值列表</returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Captions all fifty data columns in the same order as GetHashByEntity; several
            // captions carry the formula or code list for their column.
            Dictionary<string, string> FieldAlias = new Dictionary<string, string>();
            FieldAlias.Add("BillID", "票号");
            FieldAlias.Add("BillPkid", "票号ID");
            FieldAlias.Add("SendDate", "发货日期");
            FieldAlias.Add("StartStation", "发货站");
            FieldAlias.Add("EndStation", "到达站");
            FieldAlias.Add("TakeStation", "提货站");
            FieldAlias.Add("CustomID", "客户编号");
            FieldAlias.Add("Carriage", "运费");
            FieldAlias.Add("Payment", "运费方式");
            FieldAlias.Add("SHFValue", "送货费");
            FieldAlias.Add("XXFValue", "短途费");
            FieldAlias.Add("BFValue", "保费");
            FieldAlias.Add("BalanceCarriage", "结算运费(运费-税金-短途费+保费)");
            FieldAlias.Add("TaxValue", "税金((运费+保费+送货费)*税率)");
            FieldAlias.Add("FreightType", "货运类型(SNZD省内直达,SNZZ省内中转,SWZD,SNZZ)");
            FieldAlias.Add("SFee", "发货分成");
            FieldAlias.Add("EFee", "到货分成");
            FieldAlias.Add("CorpFee", "分拣1分成");
            FieldAlias.Add("CorpFee2", "分拣2分成");
            FieldAlias.Add("LoadFee", "装车费");
            FieldAlias.Add("UnloadFee", "卸车费");
            FieldAlias.Add("IfAllocation", "能否分成(提货时标记为1)");
            FieldAlias.Add("IsValid", "是否有效");
            FieldAlias.Add("S_YSDate", "应收记账日期(起站)");
            FieldAlias.Add("E_YSDate", "应收记账日期(到站)");
            FieldAlias.Add("YF_VoucherID", "应收凭证ID(运费)");
            FieldAlias.Add("FP_Date", "运费分配日期");
            FieldAlias.Add("FP_VoucherID", "运费分配凭证ID");
            FieldAlias.Add("RedWordType", "冲红类型");
            FieldAlias.Add("AddTime", "添加时间");
            FieldAlias.Add("CheckCarriage", "手工检验运费");
            FieldAlias.Add("OutSideFee", "省外运费");
            FieldAlias.Add("OutSideFeeZB", "总部得省外运费");
            FieldAlias.Add("ZZCostValue", "中转成本");
            FieldAlias.Add("HQMFeeValue", "管理费");
            // SWXXFPay is the return method for the out-of-province commission, whose amount is in
            // BackSFee, per the captions.
            FieldAlias.Add("SWXXFPay", "省外佣金返款方式");
            FieldAlias.Add("BackSFee", "省外佣金金额");
            FieldAlias.Add("SWXXF", "省外信息费");
            FieldAlias.Add("FHPStationID", "发货上级网点编码");
            FieldAlias.Add("FHPProfit", "发货三级网点利润");
            FieldAlias.Add("DHPStationID", "到货上级网点编码");
            FieldAlias.Add("DHPProfit", "到货三级网点利润");
            FieldAlias.Add("ZBXXFValue", "总部信息费");
            FieldAlias.Add("YKUnloadFee", "预扣卸车费");
            FieldAlias.Add("PreFPType", "分配类型");
            FieldAlias.Add("HYXXFValue", "会员信息费");
            FieldAlias.Add("PSFee", "配送费");
            FieldAlias.Add("CXPSFee", "城乡配送费");
            FieldAlias.Add("CXPSStation", "城乡配送网点");
            FieldAlias.Add("TransferFee", "转运费");
            return FieldAlias;
        }
        #endregion

    }
}
