/*
 * Provides data access for pre-bill freight records in TF_FreightBill_Pre, built on the generic
 * BaseDALSQL base class, which is given the table name and its ID key. It maps each row to a
 * FreightBill_PreInfo entity and back to a column hashtable, and it supplies a Chinese display
 * label for each field. PreBillInsert works inside one transaction. For BillType "1" it draws the
 * next number from TM_BillIDSeq under update locks. It then derives BillCode, rejects a duplicate
 * BillID, moves the receiver details of wait-for-notice bills to TF_WaitInform and inserts the
 * record. PreBillUpdate and PreBillDelete also wrap their statements in a transaction each,
 * committing only after every step reports success and rolling back otherwise. String values from
 * the entity or the caller pass through EscapeSql before they are placed in SQL text.
 */
namespace Zendator.LMS.DALSQL
{
    using Zendator.LMS;
    using Zendator.LMS.Entity;
    using Zendator.LMS.IDAL;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Data.SqlClient;
    using MELNEMEX.Framework.Commons;
    using MELNEMEX.Framework.ControlUtil;

    /// <summary>
    /// Implements both IFreightBill_Pre and the generic IBaseDAL; the inherited helpers such as
    /// Insert, IsExistRecord and DeleteByCondition act on the table named in the constructor.
    /// </summary>
    public class FreightBill_Pre : BaseDALSQL<FreightBill_PreInfo>, IFreightBill_Pre, IBaseDAL<FreightBill_PreInfo>
    {
        /// <summary>
        /// Returns a new FreightBill_Pre on every read, so callers share no state through it;
        /// PreBillInsert and PreBillDelete use it together with the transaction they already hold.
        /// </summary>
        public static FreightBill_Pre Instance
        {
            get
            {
                return new FreightBill_Pre();
            }
        }

        /// <summary>
        /// Binds the inherited helpers to table TF_FreightBill_Pre, with ID as the key column.
        /// </summary>
        public FreightBill_Pre() : base("TF_FreightBill_Pre", "ID")
        {
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, e.g. O'Neil
        /// becomes O''Neil; null stays null, and string concatenation then renders it as empty
        /// text.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Copies one reader row into a new entity, reading each column by name through
        /// SmartDataReader, so every name here must exist as a column in the result set.
        /// </summary>
        protected override FreightBill_PreInfo DataReaderToEntity(IDataReader dataReader)
        {
            FreightBill_PreInfo info = new FreightBill_PreInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetInt32("ID");
            info.BillID = reader.GetString("BillID");
            info.BillCode = reader.GetString("BillCode");
            info.ExtBillID = reader.GetString("ExtBillID");
            info.SendDate = reader.GetDateTime("SendDate");
            info.StartStation = reader.GetString("StartStation");
            info.EndStation = reader.GetString("EndStation");
            info.SubCity = reader.GetString("SubCity");
            info.TransType = reader.GetString("TransType");
            info.SCardNum = reader.GetString("SCardNum");
            info.ISBackTicket = reader.GetString("ISBackTicket");
            info.ISWaitInform = reader.GetString("ISWaitInform");
            info.SName = reader.GetString("SName");
            info.SPhone = reader.GetString("SPhone");
            info.EName = reader.GetString("EName");
            info.EPhone = reader.GetString("EPhone");
            info.FreightName = reader.GetString("FreightName");
            info.Pack = reader.GetString("Pack");
            info.FreightNum = reader.GetInt32("FreightNum");
            info.Weight = reader.GetDecimal("Weight");
            info.FreightBulk = reader.GetDecimal("FreightBulk");
            info.GoodsType = reader.GetString("GoodsType");
            info.Memo = reader.GetString("Memo");
            info.State = reader.GetString("State");
            info.PrintTimes = reader.GetInt32("PrintTimes");
            info.BillType = reader.GetString("BillType");
            info.RelationBillID = reader.GetString("RelationBillID");
            info.BillProperty = reader.GetString("BillProperty");
            info.Carriage = reader.GetDecimal("Carriage");
            info.BalanceCarriage = reader.GetDecimal("BalanceCarriage");
            info.Payment = reader.GetString("Payment");
            info.SHFValue = reader.GetDecimal("SHFValue");
            info.SHFPay = reader.GetString("SHFPay");
            info.DeliverType = reader.GetString("DeliverType");
            info.FreightValue = reader.GetDecimal("FreightValue");
            info.BFRate = reader.GetDecimal("BFRate");
            info.BFValue = reader.GetDecimal("BFValue");
            info.Commision = reader.GetDecimal("Commision");
            info.XXFValue = reader.GetDecimal("XXFValue");
            info.XXFIsPutout = reader.GetString("XXFIsPutout");
            info.TaxType = reader.GetString("TaxType");
            info.TaxRate = reader.GetDecimal("TaxRate");
            info.TaxValue = reader.GetDecimal("TaxValue");
            info.FillName = reader.GetString("FillName");
            info.FillDate = reader.GetDateTime("FillDate");
            info.PrivateCode = reader.GetString("PrivateCode");
            info.FillCorp = reader.GetString("FillCorp");
            info.FillDept = reader.GetString("FillDept");
            info.FillStation = reader.GetString("FillStation");
            info.SmsInform = reader.GetInt32("SmsInform");
            info.TelInform = reader.GetInt32("TelInform");
            info.CommisionFreezeState = reader.GetString("CommisionFreezeState");
            info.LostState = reader.GetString("LostState");
            info.PutCommsionType = reader.GetString("PutCommsionType");
            info.WhiteAuditState = reader.GetString("WhiteAuditState");
            info.FinanceMemo = reader.GetString("FinanceMemo");
            info.FreightType = reader.GetString("FreightType");
            info.CarriageTotal = reader.GetDecimal("CarriageTotal");
            info.IsBTWF = reader.GetString("IsBTWF");
            info.BackState = reader.GetString("BackState");
            info.SignedNum = reader.GetInt32("SignedNum");
            info.BalanceDate = reader.GetDateTime("BalanceDate");
            info.BalancePerson = reader.GetString("BalancePerson");
            info.RawSHFValue = reader.GetDecimal("RawSHFValue");
            info.Reviewed = reader.GetString("Reviewed");
            info.MemberComCancel = reader.GetString("MemberComCancel");
            info.IsHCTH = reader.GetString("IsHCTH");
            info.CheckCarriage = reader.GetDecimal("CheckCarriage");
            info.TelInMemo = reader.GetString("TelInMemo");
            info.TFSHF = reader.GetDecimal("TFSHF");
            info.XXFZB = reader.GetDecimal("XXFZB");
            info.ReceiverId = reader.GetString("ReceiverId");
            info.IsCreateTruckBill = reader.GetString("IsCreateTruckBill");
            info.OutSideFee = reader.GetDecimal("OutSideFee");
            info.HasUploadPolice = reader.GetString("HasUploadPolice");
            info.UploadPoliceDate = reader.GetDateTime("UploadPoliceDate");
            info.FP_Type = reader.GetString("FP_Type");
            info.HQMFeeValue = reader.GetDecimal("HQMFeeValue");
            info.IsSpecialGoods = reader.GetString("IsSpecialGoods");
            info.ZZCostValue = reader.GetDecimal("ZZCostValue");
            info.EndStationSignedNum = reader.GetInt32("EndStationSignedNum");
            info.EndStationSignedType = reader.GetString("EndStationSignedType");
            info.SHRAddress = reader.GetString("SHRAddress");
            info.TransferType = reader.GetString("TransferType");
            info.OverPriceFee = reader.GetDecimal("OverPriceFee");
            info.IsThreePassPlus = reader.GetString("IsThreePassPlus");
            info.IsBreakablePlus = reader.GetString("IsBreakablePlus");
            // The columns S_YJ and E_YJ carry an underscore while the entity properties SYj and
            // EYj do not.
            info.SYj = reader.GetDecimal("S_YJ");
            info.EYj = reader.GetDecimal("E_YJ");
            info.YJMemo = reader.GetString("YJMemo");
            info.YJPhone = reader.GetString("YJPhone");
            info.PreBillState = reader.GetString("PreBillState");
            info.ApplyStation = reader.GetString("ApplyStation");
            info.ApplyMan = reader.GetString("ApplyMan");
            info.ApplyDate = reader.GetDateTime("ApplyDate");
            info.AuditStation = reader.GetString("AuditStation");
            info.AuditMan = reader.GetString("AuditMan");
            info.AuditDate = reader.GetDateTime("AuditDate");
            info.RejectMan = reader.GetString("RejectMan");
            info.RejectDate = reader.GetDateTime("RejectDate");
            info.OrgSFee = reader.GetDecimal("OrgSFee");
            info.OrgEFee = reader.GetDecimal("OrgEFee");
            info.BalanceWeight = reader.GetInt32("BalanceWeight");
            info.SpecialGoodsType = reader.GetString("SpecialGoodsType");
            return info;
        }

        /// <summary>
        /// Builds a hashtable keyed by table column name from the entity's fields for the base
        /// class to use; ID is not included.
        /// </summary>
        protected override Hashtable GetHashByEntity(FreightBill_PreInfo obj)
        {
            FreightBill_PreInfo info = obj;
            Hashtable htData = new Hashtable();
            htData.Add("BillID", info.BillID);
            htData.Add("BillCode", info.BillCode);
            htData.Add("ExtBillID", info.ExtBillID);
            htData.Add("SendDate", info.SendDate);
            htData.Add("StartStation", info.StartStation);
            htData.Add("EndStation", info.EndStation);
            htData.Add("SubCity", info.SubCity);
            htData.Add("TransType", info.TransType);
            htData.Add("SCardNum", info.SCardNum);
            htData.Add("ISBackTicket", info.ISBackTicket);
            htData.Add("ISWaitInform", info.ISWaitInform);
            htData.Add("SName", info.SName);
            htData.Add("SPhone", info.SPhone);
            htData.Add("EName", info.EName);
            htData.Add("EPhone", info.EPhone);
            htData.Add("FreightName", info.FreightName);
            htData.Add("Pack", info.Pack);
            htData.Add("FreightNum", info.FreightNum);
            htData.Add("Weight", info.Weight);
            htData.Add("FreightBulk", info.FreightBulk);
            htData.Add("GoodsType", info.GoodsType);
            htData.Add("Memo", info.Memo);
            htData.Add("State", info.State);
            htData.Add("PrintTimes", info.PrintTimes);
            htData.Add("BillType", info.BillType);
            htData.Add("RelationBillID", info.RelationBillID);
            htData.Add("BillProperty", info.BillProperty);
            htData.Add("Carriage", info.Carriage);
            htData.Add("BalanceCarriage", info.BalanceCarriage);
            htData.Add("Payment", info.Payment);
            htData.Add("SHFValue", info.SHFValue);
            htData.Add("SHFPay", info.SHFPay);
            htData.Add("DeliverType", info.DeliverType);
            htData.Add("FreightValue", info.FreightValue);
            htData.Add("BFRate", info.BFRate);
            htData.Add("BFValue", info.BFValue);
            htData.Add("Commision", info.Commision);
            htData.Add("XXFValue", info.XXFValue);
            htData.Add("XXFIsPutout", info.XXFIsPutout);
            htData.Add("TaxType", info.TaxType);
            htData.Add("TaxRate", info.TaxRate);
            htData.Add("TaxValue", info.TaxValue);
            htData.Add("FillName", info.FillName);
            htData.Add("FillDate", info.FillDate);
            htData.Add("PrivateCode", info.PrivateCode);
            htData.Add("FillCorp", info.FillCorp);
            htData.Add("FillDept", info.FillDept);
            htData.Add("FillStation", info.FillStation);
            htData.Add("SmsInform", info.SmsInform);
            htData.Add("TelInform", info.TelInform);
            htData.Add("CommisionFreezeState", info.CommisionFreezeState);
            htData.Add("LostState", info.LostState);
            htData.Add("PutCommsionType", info.PutCommsionType);
            htData.Add("WhiteAuditState", info.WhiteAuditState);
            htData.Add("FinanceMemo", info.FinanceMemo);
            htData.Add("FreightType", info.FreightType);
            htData.Add("CarriageTotal", info.CarriageTotal);
            htData.Add("IsBTWF", info.IsBTWF);
            htData.Add("BackState", info.BackState);
            htData.Add("SignedNum", info.SignedNum);
            htData.Add("BalanceDate", info.BalanceDate);
            htData.Add("BalancePerson", info.BalancePerson);
            htData.Add("RawSHFValue", info.RawSHFValue);
            htData.Add("Reviewed", info.Reviewed);
            htData.Add("MemberComCancel", info.MemberComCancel);
            htData.Add("IsHCTH", info.IsHCTH);
            htData.Add("CheckCarriage", info.CheckCarriage);
            htData.Add("TelInMemo", info.TelInMemo);
            htData.Add("TFSHF", info.TFSHF);
            htData.Add("XXFZB", info.XXFZB);
            htData.Add("ReceiverId", info.ReceiverId);
            htData.Add("IsCreateTruckBill", info.IsCreateTruckBill);
            htData.Add("OutSideFee", info.OutSideFee);
            htData.Add("HasUploadPolice", info.HasUploadPolice);
            htData.Add("UploadPoliceDate", info.UploadPoliceDate);
            htData.Add("FP_Type", info.FP_Type);
            htData.Add("HQMFeeValue", info.HQMFeeValue);
            htData.Add("IsSpecialGoods", info.IsSpecialGoods);
            htData.Add("ZZCostValue", info.ZZCostValue);
            htData.Add("EndStationSignedNum", info.EndStationSignedNum);
            htData.Add("EndStationSignedType", info.EndStationSignedType);
            htData.Add("SHRAddress", info.SHRAddress);
            htData.Add("TransferType", info.TransferType);
            htData.Add("OverPriceFee", info.OverPriceFee);
            htData.Add("IsThreePassPlus", info.IsThreePassPlus);
            htData.Add("IsBreakablePlus", info.IsBreakablePlus);
            // SYj and EYj are written back under the underscored column names that
            // DataReaderToEntity reads them from.
            htData.Add("S_YJ", info.SYj);
            htData.Add("E_YJ", info.EYj);
            htData.Add("YJMemo", info.YJMemo);
            htData.Add("YJPhone", info.YJPhone);
            htData.Add("PreBillState", info.PreBillState);
            htData.Add("ApplyStation", info.ApplyStation);
            htData.Add("ApplyMan", info.ApplyMan);
            htData.Add("ApplyDate", info.ApplyDate);
            htData.Add("AuditStation", info.AuditStation);
            htData.Add("AuditMan", info.AuditMan);
            htData.Add("AuditDate", info.AuditDate);
            htData.Add("RejectMan", info.RejectMan);
            htData.Add("RejectDate", info.RejectDate);
            htData.Add("OrgSFee", info.OrgSFee);
            htData.Add("OrgEFee", info.OrgEFee);
            htData.Add("BalanceWeight", info.BalanceWeight);
            htData.Add("SpecialGoodsType", info.SpecialGoodsType);
            return htData;
        }

        /// <summary>
        /// Maps field names to Chinese display labels; several labels also list the codes a field
        /// may hold, as for BillType, BillProperty and HasUploadPolice.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add("BillID", "票号");
            dictionary.Add("BillCode", "货号");
            dictionary.Add("ExtBillID", "外联单号");
            dictionary.Add("SendDate", "发货日期");
            dictionary.Add("StartStation", "起运站编号");
            dictionary.Add("EndStation", "到达站编号");
            dictionary.Add("SubCity", "终到站");
            dictionary.Add("TransType", "运输类别(普运/快运)");
            dictionary.Add("SCardNum", "会员卡");
            dictionary.Add("ISBackTicket", "签回单");
            dictionary.Add("ISWaitInform", "等通知放货");
            dictionary.Add("SName", "发货人");
            dictionary.Add("SPhone", "发货电话");
            dictionary.Add("EName", "收货人");
            dictionary.Add("EPhone", "收货电话");
            dictionary.Add("FreightName", "货名");
            dictionary.Add("Pack", "包装");
            dictionary.Add("FreightNum", "件数");
            dictionary.Add("Weight", "重量");
            dictionary.Add("FreightBulk", "体积");
            dictionary.Add("GoodsType", "货物类型(取值3种:空，轻货，重货)");
            dictionary.Add("Memo", "备注");
            dictionary.Add("State", "货物状态");
            dictionary.Add("PrintTimes", "打印次数");
            dictionary.Add("BillType", "票种:0手工1微机,2移动,3移动手工票");
            dictionary.Add("RelationBillID", "相关联票号");
            dictionary.Add("BillProperty", "票据属性，0正常票，1返程票，2回单票，3VIP正常票，4VIP取件，5VIP换货,6VIP原返");
            dictionary.Add("Carriage", "运费");
            dictionary.Add("BalanceCarriage", "结算运费");
            dictionary.Add("Payment", "运费方式");
            dictionary.Add("SHFValue", "送货费");
            dictionary.Add("SHFPay", "送货费方式");
            dictionary.Add("DeliverType", "交接方式");
            dictionary.Add("FreightValue", "保价");
            dictionary.Add("BFRate", "保价率");
            dictionary.Add("BFValue", "保费");
            dictionary.Add("Commision", "代收款");
            dictionary.Add("XXFValue", "短途费");
            dictionary.Add("XXFIsPutout", "短途费发放");
            dictionary.Add("TaxType", "发票类型(取值3种: 空，普通，增值)");
            dictionary.Add("TaxRate", "税率");
            dictionary.Add("TaxValue", "税金");
            dictionary.Add("FillName", "制单员");
            dictionary.Add("FillDate", "制单日期");
            dictionary.Add("PrivateCode", "内部号");
            dictionary.Add("FillCorp", "开票公司");
            dictionary.Add("FillDept", "开票部门");
            dictionary.Add("FillStation", "开票网点");
            dictionary.Add("SmsInform", "短信通知次数");
            dictionary.Add("TelInform", "电话通知次数");
            dictionary.Add("CommisionFreezeState", "货款冻结状态(冻结 /解冻)");
            dictionary.Add("LostState", "挂失状态(挂失/解挂)");
            dictionary.Add("PutCommsionType", "放款类型");
            dictionary.Add("WhiteAuditState", "白票审核状态");
            dictionary.Add("FinanceMemo", "内部备注");
            dictionary.Add("FreightType", "货运类型(SNZD省内直达,SNZZ省内中转,SWZD,SNZZ)注意修改到达站的情况");
            dictionary.Add("CarriageTotal", "运费合计");
            dictionary.Add("IsBTWF", "不提勿返");
            dictionary.Add("BackState", "原返申请状态");
            dictionary.Add("SignedNum", "回签数量");
            dictionary.Add("BalanceDate", "结账日期(月结/代扣用)");
            dictionary.Add("BalancePerson", "结账人");
            dictionary.Add("RawSHFValue", "原票送货费");
            dictionary.Add("Reviewed", "是否复核");
            dictionary.Add("MemberComCancel", "外联票减少货款");
            dictionary.Add("IsHCTH", "是否货差退回");
            dictionary.Add("CheckCarriage", "手工检验运费");
            dictionary.Add("TelInMemo", "电话通知备注");
            dictionary.Add("TFSHF", "提付送货费");
            dictionary.Add("XXFZB", "总部提信息费");
            dictionary.Add("Receiverid", "发货人客户编码");
            dictionary.Add("IsCreateTruckBill", "是否生成装车单(总部网点)");
            dictionary.Add("OutSideFee", "");
            dictionary.Add("HasUploadPolice", "是否已上传（0未上传，1已上传，F失败）");
            dictionary.Add("UploadPoliceDate", "上传时间");
            dictionary.Add("FP_Type", "分配类型(1比例，2成本)");
            dictionary.Add("HQMFeeValue", "管理费");
            dictionary.Add("IsSpecialGoods", "是否异型货");
            dictionary.Add("ZZCostValue", "中转成本");
            dictionary.Add("EndStationSignedNum", "到达站已签收数量");
            dictionary.Add("EndStationSignedType", "签收方式");
            dictionary.Add("SHRAddress", "收货人地址");
            dictionary.Add("TransferType", "中转类型");
            dictionary.Add("OverPriceFee", "超出参考价");
            dictionary.Add("IsThreePassPlus", "是否三超货");
            dictionary.Add("IsBreakablePlus", "是否易碎货");
            dictionary.Add("SYj", "起运站议价");
            dictionary.Add("EYj", "到达站议价");
            dictionary.Add("YJMemo", "议价备注");
            dictionary.Add("YJPhone", "申请议价电话");
            dictionary.Add("PreBillState", "议价单状态");
            dictionary.Add("ApplyStation", "申请网点");
            dictionary.Add("ApplyMan", "申请人");
            dictionary.Add("ApplyDate", "申请时间");
            dictionary.Add("AuditStation", "核准网点");
            dictionary.Add("AuditMan", "核准人");
            dictionary.Add("AuditDate", "核准时间");
            dictionary.Add("RejectMan", "驳回人");
            dictionary.Add("RejectDate", "驳回时间");
            dictionary.Add("OrgSFee", "起运站原利润");
            dictionary.Add("OrgEFee", "到达站原利润");
            dictionary.Add("BalanceWeight", "结算重量");
            dictionary.Add("SpecialGoodsType", "异形货类型");
            return dictionary;
        }

        /// <summary>
        /// Inserts one pre-bill inside a single transaction and returns its BillID. On failure it
        /// rolls back and returns "error:" followed by the exception message, so callers must check
        /// that prefix instead of catching an exception. Every failing step throws so that it
        /// reaches the rollback.
        /// </summary>
        public string PreBillInsert(FreightBill_PreInfo obj, Dictionary<string, string> dict)
        {
            string str2;
            // The station lookup, the sequence read and write, the TF_WaitInform insert and the
            // final insert all share this transaction, so a failure at any step also undoes the
            // number drawn from TM_BillIDSeq.
            DbTransaction transaction = base.CreateTransaction();
            try
            {
                CityListInfo info;
                DataTable table;
                string str;
                // Only BillType "1" gets a generated number; any other type must arrive with
                // BillID already set, because BillCode and the duplicate check below read it.
                if (obj.BillType == "1")
                {
                    // The station's short number becomes the middle part of the generated bill
                    // number and the key of its sequence row.
                    info = CityList.Instance.FindSingle("StationID='" + EscapeSql(obj.StartStation) + "'", transaction);
                    str = EscapeSql(info.ShortNo);
                    // An empty short number aborts the insert before any sequence row is read or
                    // changed.
                    if (str == "")
                    {
                        throw new Exception("请联系信息部设置机打票短号");
                    }
                    // Reads one row with three values. YearShort is the last digit of the current
                    // year, because style 121 cut to four characters gives yyyy. SeqNo is the
                    // highest sequence for this station in this year, and CurSeqNo is the highest
                    // for the station in any year. updlock and holdlock keep the rows locked until
                    // commit, so a concurrent insert for the same station waits instead of reading
                    // the same value.
                    str2 = "select right(convert(varchar(4),getdate(),121),1) YearShort,isnull(Max(SeqNo),0) SeqNo,isnull((select Max(SeqNo) from TM_BillIDSeq with (updlock,holdlock) where StationShort='" + str + "'),0) CurSeqNo from TM_BillIDSeq with (updlock,holdlock) where YearShort=right(convert(varchar(4),getdate(),121),1) and StationShort='" + str + "'";
                    table = CommonFunction.Instance.SqlTable(str2, transaction);
                    // A SeqNo of 0 means no row exists for this station and year; CurSeqNo then
                    // shows whether the station has a row at all.
                    if (table.Rows[0]["SeqNo"].ToString() == "0")
                    {
                        // If the station has no row, numbering starts at 1, e.g. year digit 5 and
                        // short number 12 give 512000001, and a new sequence row is inserted.
                        if (table.Rows[0]["CurSeqNo"].ToString() == "0")
                        {
                            obj.BillID = table.Rows[0]["YearShort"].ToString() + info.ShortNo + "1".PadLeft(6, '0');
                            str2 = "insert into TM_BillIDSeq (StationShort,YearShort,SeqNo) values ('" + str + "','" + table.Rows[0]["YearShort"].ToString() + "',1)";
                        }
                        else
                        {
                            // If the station only has a row from another year, counting continues
                            // from CurSeqNo instead of restarting. For example, CurSeqNo 41 gives
                            // a number ending in 000042, and the row is moved to the current year
                            // digit.
                            obj.BillID = table.Rows[0]["YearShort"].ToString() + info.ShortNo + ((table.Rows[0]["CurSeqNo"].ToString().ToInt32(0) + 1)).ToString().PadLeft(6, '0');
                            str2 = "update TM_BillIDSeq set SeqNo=SeqNo+1,YearShort=right(convert(varchar(4),getdate(),121),1) where StationShort='" + str + "'";
                        }
                        // Zero affected rows means the new sequence value was not stored, so the
                        // insert is abandoned by throwing.
                        if (CommonFunction.Instance.SQLExecute(str2, transaction) <= 0)
                        {
                            throw new Exception("更新机打票流水号失败");
                        }
                    }
                    else
                    {
                        // In the normal case the next number is SeqNo+1 padded to six digits, e.g.
                        // SeqNo 41 with year digit 5 and short number 12 gives 512000042; the
                        // update then raises the stored value to match.
                        obj.BillID = table.Rows[0]["YearShort"].ToString() + info.ShortNo + ((table.Rows[0]["SeqNo"].ToString().ToInt32(0) + 1)).ToString().PadLeft(6, '0');
                        str2 = "update TM_BillIDSeq set SeqNo=SeqNo+1 where StationShort='" + str + "' and YearShort='" + table.Rows[0]["YearShort"].ToString() + "'";
                        if (CommonFunction.Instance.SQLExecute(str2, transaction) <= 0)
                        {
                            throw new Exception("更新机打票流水号失败");
                        }
                    }
                }
                // BillCode is the last four characters of the trimmed BillID, a dash and the piece
                // count, e.g. 512000042 with FreightNum 3 gives 0042-3. A null BillID, or one
                // shorter than four characters, makes this line throw, which ends in the catch
                // below.
                obj.BillCode = obj.BillID.Trim().Substring(obj.BillID.Trim().Length - 4, 4) + "-" + obj.FreightNum.ToString();
                // Rejects the bill when a record with this billid is already found, checked inside
                // the same transaction.
                if (this.IsExistRecord("billid='" + EscapeSql(obj.BillID) + "'", transaction))
                {
                    throw new Exception("运单票号已存在");
                }
                // For wait-for-notice bills the real receiver name and phone are first saved in
                // TF_WaitInform and then replaced on the entity by a placeholder label. This order
                // must be kept, or the original values are lost before they are stored.
                if (obj.ISWaitInform == "1")
                {
                    str2 = "insert into TF_WaitInform values('" + EscapeSql(obj.BillID) + "','" + EscapeSql(obj.EName) + "','" + EscapeSql(obj.EPhone) + "')";
                    if (WaitInform.Instance.SqlExecute(str2, transaction) <= 0)
                    {
                        // This exception has no message of its own, so the returned error text
                        // carries only the default exception message.
                        throw new Exception();
                    }
                    obj.EName = "等通知放货";
                    obj.EPhone = "等通知放货";
                }
                // Inserts through a new instance but with the same transaction, so the insert
                // commits or rolls back together with the sequence update.
                if (!Instance.Insert(obj, transaction))
                {
                    throw new Exception();
                }
                transaction.Commit();
                return obj.BillID;
            }
            catch (Exception exception)
            {
                // Rolling back discards any sequence number drawn and releases its locks; the
                // error becomes a return value and is not rethrown.
                transaction.Rollback();
                return ("error:" + exception.Message);
            }
            finally
            {
                // The transaction is disposed after either a commit or a rollback.
                if (transaction != null)
                {
                    transaction.Dispose();
                }
            }
        }

        /// <summary>
        /// Sets PreBillState and BillID on the row with the matching ID. It returns true only when
        /// at least one row changed and the commit went through. It returns false after a rollback
        /// when no row changed or any exception was thrown.
        /// </summary>
        public bool PreBillUpdate(FreightBill_PreInfo info)
        {
            DbTransaction transaction = base.CreateTransaction();
            try
            {
                // ID is an integer and is placed in the SQL unquoted by escaping; the two string
                // fields pass through EscapeSql.
                if (!(base.SqlExecute("update tf_Freightbill_pre set PreBillState='" + EscapeSql(info.PreBillState) + "',BillID='" + EscapeSql(info.BillID) + "' where ID='" + info.ID + "'", transaction) > 0))
                {
                    throw new Exception();
                }
                transaction.Commit();
                return true;
            }
            catch (Exception)
            {
                transaction.Rollback();
                return false;
            }
            finally
            {
                if (transaction != null)
                {
                    transaction.Dispose();
                }
            }
        }

        /// <summary>
        /// Deletes the pre-bill rows for billid and, in the same transaction, moves the matching
        /// tf_freightbill row from the DY state description to the ZF one. It returns 1 on success
        /// and 0 after a rollback if either step reports failure or throws.
        /// </summary>
        public int PreBillDelete(string billid, string BID)
        {
            DbTransaction transaction = base.CreateTransaction();
            try
            {
                string condition = "";
                condition = " BillId='" + EscapeSql(billid) + "'";
                // A false result aborts the operation before the freight bill state is touched.
                if (!Instance.DeleteByCondition(condition, transaction, null))
                {
                    throw new Exception();
                }
                // Only a freight bill still in the DY state is changed; the full SQL statement is
                // built in this variable and run as CommandType.Text.
                condition = "update tf_freightbill set state='" + FreightState.GetDescription(FreightState.States.ZF) + "' where BillId='" + EscapeSql(billid) + "' and State='" + FreightState.GetDescription(FreightState.States.DY) + "'";
                // If this update reports failure, the earlier delete is rolled back as well.
                if (!Instance.Update(CommandType.Text, condition, transaction))
                {
                    throw new Exception();
                }
                transaction.Commit();
                return 1;
            }
            catch (Exception)
            {
                transaction.Rollback();
                return 0;
            }
            finally
            {
                if (transaction != null)
                {
                    transaction.Dispose();
                }
            }
        }
    }
}
