/*
 * Reads and writes TM_SubCity transfer-station rows: it maps result rows to SubCityInfo and back,
 * supplies Chinese captions for the entity's properties, and adds, updates, deletes and reprices
 * stations with SQL built as text. AddCity, UpdateCity and SetSubCityPrice each open a transaction
 * with CreateTransaction, pass it to every query, and roll back when any exception is thrown
 * inside; DeleteCity runs without one. AddCity derives the new StationID from the current maximum:
 * six-digit codes starting with 8 when the owning station in CityList has IsOutSide "1", and
 * five-digit zero-padded codes otherwise. Text values go through SqlSafe, which doubles single
 * quotes before concatenation.
 */
using System;
using System.Data;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 中转站的数据访问SQLServer实现类
    /// </summary>
    public class SubCity : BaseDALSQL<SubCityInfo>, ISubCity
    {
        /// <summary>
        /// Each access builds a new SubCity; AddCity calls Instance.SqlTable on such an object but
        /// passes its own transaction, so those queries still run inside it.
        /// </summary>
        public static SubCity Instance
        {
            get { return new SubCity(); }
        }

        /// <summary>
        /// Table TM_SubCity is keyed on ID; ID is read back in DataReaderToEntity but never put
        /// into the hash from GetHashByEntity.
        /// </summary>
        public SubCity()
            : base("TM_SubCity", "ID")
        {
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlSafe(object value)
        {
            // A null value stays null, and anything else is turned into text with every ' doubled,
            // so O'Neil becomes O''Neil. When null is concatenated between quotes in the SQL
            // below, C# treats it as empty, so the column gets ''.
            return value == null ? null : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// 根据结果集生成一个实体对象
        /// </summary>
        /// <param name="dataReader">数据结果集</param>
        /// <returns>一个实体</returns>
        protected override SubCityInfo DataReaderToEntity(IDataReader dataReader)
        {
            // Every column read here, apart from ID, is also a key in GetHashByEntity, so the two
            // methods must be changed together when a column is added.
            SubCityInfo Info = new SubCityInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            Info.ID = reader.GetInt32("ID");
            Info.StationID = reader.GetString("StationID");
            Info.SubCityName = reader.GetString("SubCityName");
            Info.Stype = reader.GetInt32("Stype");
            Info.Principal = reader.GetString("Principal");
            // The column is spelled provinceID here and in GetHashByEntity, while the property and
            // its caption key use ProvinceID.
            Info.ProvinceID = reader.GetString("provinceID");
            Info.AreaName = reader.GetString("AreaName");
            Info.BelongStationID = reader.GetString("BelongStationID");
            Info.BelongHQ = reader.GetString("BelongHQ");


            // Bank, contact and flag fields are all read as strings; the flags such as IsValid and
            // IsDHDS are stored as text codes, not booleans.
            Info.BankName = reader.GetString("BankName");
            Info.BankCard = reader.GetString("BankCard");
            Info.AccountName = reader.GetString("AccountName");
            Info.CardRemark = reader.GetString("CardRemark");
            Info.IsValid = reader.GetString("IsValid");
            Info.IsDHDS = reader.GetString("IsDHDS");
            Info.DiscountType = reader.GetString("DiscountType");
            Info.DiscountPrice = reader.GetDecimal("DiscountPrice");
            Info.DiscountRate = reader.GetDecimal("DiscountRate");
            Info.Distance = reader.GetDecimal("Distance");
            Info.AreaCode = reader.GetString("AreaCode");
            Info.Tel = reader.GetString("Tel");
            Info.Phone = reader.GetString("Phone");
            Info.Address = reader.GetString("Address");
            Info.StationMemo = reader.GetString("StationMemo");
            Info.IsCommisionPut = reader.GetString("IsCommisionPut");
            Info.DeliverPolyPoints = reader.GetString("DeliverPolyPoints");
            Info.IsDisplay = reader.GetString("IsDisplay");
            Info.IsBackBill = reader.GetString("IsBackBill");

            // The price tiers come in pairs: fields without a suffix and fields ending in _A, each
            // with start price, three weight prices, three bulk prices, an XJ cost and an XJ
            // number.
            Info.StartPrice = reader.GetDecimal("StartPrice");
            Info.WeightPrice1 = reader.GetDecimal("WeightPrice1");
            Info.BulkPrice1 = reader.GetDecimal("BulkPrice1");
            Info.WeightPrice2 = reader.GetDecimal("WeightPrice2");
            Info.BulkPrice2 = reader.GetDecimal("BulkPrice2");
            Info.WeightPrice3 = reader.GetDecimal("WeightPrice3");
            Info.BulkPrice3 = reader.GetDecimal("BulkPrice3");
            Info.XJcost = reader.GetDecimal("XJcost");
            Info.XJcost_A = reader.GetDecimal("XJcost_A");

            Info.StartPrice_A = reader.GetDecimal("StartPrice_A");
            Info.WeightPrice1_A = reader.GetDecimal("WeightPrice1_A");
            Info.BulkPrice1_A = reader.GetDecimal("BulkPrice1_A");
            Info.WeightPrice2_A = reader.GetDecimal("WeightPrice2_A");
            Info.BulkPrice2_A = reader.GetDecimal("BulkPrice2_A");
            Info.WeightPrice3_A = reader.GetDecimal("WeightPrice3_A");
            Info.BulkPrice3_A = reader.GetDecimal("BulkPrice3_A");
            Info.XJNumber = reader.GetInt32("XJNumber");
            Info.XJNumber_A = reader.GetInt32("XJNumber_A");

            Info.CityAreaName = reader.GetString("CityAreaName");
            Info.IsCitySend = reader.GetString("IsCitySend");
            Info.SubCityType = reader.GetString("SubCityType");
            Info.TipInfo = reader.GetString("TipInfo");
            Info.ZZFRatio = reader.GetDecimal("ZZFRatio");
            Info.TimeLimitTransTake = reader.GetInt32("TimeLimitTransTake");
            Info.IsDisableTFPay = reader.GetString("IsDisableTFPay");

            // The _Sub fields hold the hub's cost figures and their audit state, operator and
            // dates; AddCity and UpdateCity never write them, apart from ECentRatio_Sub in
            // UpdateCity.
            Info.HQMFee_Sub = reader.GetDecimal("HQMFee_Sub");
            Info.HQStartPrice_Sub = reader.GetDecimal("HQStartPrice_Sub");
            Info.HQWeightPrice_Sub = reader.GetDecimal("HQWeightPrice_Sub");
            Info.HQBulkPrice_Sub = reader.GetDecimal("HQBulkPrice_Sub");

            Info.HQUnloadSPriceKG_Sub = reader.GetDecimal("HQUnloadSPriceKG_Sub");
            Info.HQUnloadFeeKG_Sub = reader.GetDecimal("HQUnloadFeeKG_Sub");
            Info.HQUnloadFeeM3_Sub = reader.GetDecimal("HQUnloadFeeM3_Sub");

            Info.HQLoadSPriceKG_Sub = reader.GetDecimal("HQLoadSPriceKG_Sub");
            Info.HQLoadFeeKG_Sub = reader.GetDecimal("HQLoadFeeKG_Sub");
            Info.ECentRatio_Sub = reader.GetDecimal("ECentRatio_Sub");
            Info.HQCostAuditState_Sub = reader.GetInt32("HQCostAuditState_Sub");

            Info.AddOper_Sub = reader.GetString("AddOper_Sub");
            Info.AddDate_Sub = reader.GetDateTime("AddDate_Sub");
            Info.AuditCostOper_Sub = reader.GetString("AuditCostOper_Sub");
            Info.AuditCostDate_Sub = reader.GetDateTime("AuditCostDate_Sub");

            Info.IsAllowBackTicket = reader.GetString("IsAllowBackTicket");
            Info.AllowWaitInform = reader.GetString("AllowWaitInform");
            Info.LimitCommision = reader.GetDecimal("LimitCommision");
            Info.ZZFBaseline = reader.GetDecimal("ZZFBaseline");

            Info.SWBasePriceRatio = reader.GetDecimal("SWBasePriceRatio");

            Info.FreightNumPrice = reader.GetDecimal("FreightNumPrice");
            // CXPSStartPrice is read as an integer while CXPSRatio is a decimal.
            Info.CXPSStartPrice = reader.GetInt32("CXPSStartPrice");
            Info.CXPSRatio = reader.GetDecimal("CXPSRatio");
            return Info;
        }

        /// <summary>
        /// 获取要修改的列和对应的值的哈希对象
        /// </summary>
        /// <param name="obj">数据实体</param>
        /// <returns>哈希对象</returns>
        protected override Hashtable GetHashByEntity(SubCityInfo obj)
        {
            // The keys are the table's column names, including the lowercase provinceID; the key
            // set is every column that DataReaderToEntity reads except ID.
            SubCityInfo Info = obj;
            Hashtable hash = new Hashtable();
            hash.Add("StationID", Info.StationID);
            hash.Add("SubCityName", Info.SubCityName);
            hash.Add("Stype", Info.Stype);
            hash.Add("Principal", Info.Principal);
            hash.Add("provinceID", Info.ProvinceID);
            hash.Add("AreaName", Info.AreaName);
            hash.Add("BelongStationID", Info.BelongStationID);
            hash.Add("BelongHQ", Info.BelongHQ);

            hash.Add("BankName", Info.BankName);
            hash.Add("BankCard", Info.BankCard);
            hash.Add("AccountName", Info.AccountName);
            hash.Add("CardRemark", Info.CardRemark);
            hash.Add("IsValid", Info.IsValid);
            hash.Add("IsDHDS", Info.IsDHDS);
            hash.Add("DiscountType", Info.DiscountType);
            hash.Add("DiscountPrice", Info.DiscountPrice);
            hash.Add("DiscountRate", Info.DiscountRate);
            hash.Add("Distance", Info.Distance);
            hash.Add("AreaCode", Info.AreaCode);
            hash.Add("Tel", Info.Tel);
            hash.Add("Phone", Info.Phone);
            hash.Add("Address", Info.Address);
            hash.Add("StationMemo", Info.StationMemo);
            hash.Add("IsCommisionPut", Info.IsCommisionPut);
            hash.Add("DeliverPolyPoints", Info.DeliverPolyPoints);
            hash.Add("IsDisplay", Info.IsDisplay);
            hash.Add("IsBackBill", Info.IsBackBill);

            hash.Add("StartPrice", Info.StartPrice);
            hash.Add("WeightPrice1", Info.WeightPrice1);
            hash.Add("BulkPrice1", Info.BulkPrice1);
            hash.Add("WeightPrice2", Info.WeightPrice2);
            hash.Add("BulkPrice2", Info.BulkPrice2);
            hash.Add("WeightPrice3", Info.WeightPrice3);
            hash.Add("BulkPrice3", Info.BulkPrice3);
            hash.Add("CityAreaName", Info.CityAreaName);
            hash.Add("IsCitySend", Info.IsCitySend);
            hash.Add("SubCityType", Info.SubCityType);
            hash.Add("TipInfo", Info.TipInfo);
            hash.Add("ZZFRatio", Info.ZZFRatio);
            hash.Add("TimeLimitTransTake", Info.TimeLimitTransTake);
            hash.Add("IsDisableTFPay", Info.IsDisableTFPay);
            hash.Add("XJcost", Info.XJcost);
            hash.Add("XJcost_A",Info.XJcost_A);

            hash.Add("StartPrice_A", Info.StartPrice_A);
            hash.Add("WeightPrice1_A", Info.WeightPrice1_A);
            hash.Add("BulkPrice1_A", Info.BulkPrice1_A);
            hash.Add("WeightPrice2_A", Info.WeightPrice2_A);
            hash.Add("BulkPrice2_A", Info.BulkPrice2_A);
            hash.Add("WeightPrice3_A", Info.WeightPrice3_A);
            hash.Add("BulkPrice3_A", Info.BulkPrice3_A);

            hash.Add("HQMFee_Sub", Info.HQMFee_Sub);
            hash.Add("HQStartPrice_Sub", Info.HQStartPrice_Sub);
            hash.Add("HQWeightPrice_Sub", Info.HQWeightPrice_Sub);
            hash.Add("HQBulkPrice_Sub", Info.HQBulkPrice_Sub);

            hash.Add("HQUnloadSPriceKG_Sub", Info.HQUnloadSPriceKG_Sub);
            hash.Add("HQUnloadFeeKG_Sub", Info.HQUnloadFeeKG_Sub);
            hash.Add("HQUnloadFeeM3_Sub", Info.HQUnloadFeeM3_Sub);

            hash.Add("HQLoadSPriceKG_Sub", Info.HQLoadSPriceKG_Sub);
            hash.Add("HQLoadFeeKG_Sub", Info.HQLoadFeeKG_Sub);
            hash.Add("ECentRatio_Sub", Info.ECentRatio_Sub);
            hash.Add("HQCostAuditState_Sub", Info.HQCostAuditState_Sub);

            hash.Add("AddOper_Sub", Info.AddOper_Sub);
            hash.Add("AddDate_Sub", Info.AddDate_Sub);
            hash.Add("AuditCostOper_Sub", Info.AuditCostOper_Sub);
            hash.Add("AuditCostDate_Sub", Info.AuditCostDate_Sub);

            hash.Add("XJNumber", Info.XJNumber);
            hash.Add("XJNumber_A", Info.XJNumber_A);
            hash.Add("IsAllowBackTicket", Info.IsAllowBackTicket);
            hash.Add("AllowWaitInform", Info.AllowWaitInform);
            hash.Add("LimitCommision", Info.LimitCommision);
            hash.Add("ZZFBaseline", Info.ZZFBaseline);

            hash.Add("SWBasePriceRatio", Info.SWBasePriceRatio);

            hash.Add("FreightNumPrice", Info.FreightNumPrice);
            hash.Add("CXPSStartPrice", Info.CXPSStartPrice);
            hash.Add("CXPSRatio", Info.CXPSRatio);
            return hash;
        }

        /// <summary>
        /// Keys are entity property names and values are captions; several captions spell out
        /// stored codes, such as Stype 0, 1, 2 and -1, DiscountType 1 to 3, and
        /// HQCostAuditState_Sub -1, 0 and 1. The price tiers, the XJ fields, CityAreaName and
        /// IsCitySend have no entry.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<String, String> dictionary = new Dictionary<string, string>();
            dictionary.Add("StationID", "所属网点");
            dictionary.Add("SubCityName", "中转站名称");
            // The caption lists the Stype codes: 0 sub-office, 1 branch company, 2 returns point,
            // -1 sorting centre.
            dictionary.Add("Stype", "网点类型,0分理处，1分公司，2返货处,-1分拣中心");
            dictionary.Add("Principal", "负责人");
            dictionary.Add("ProvinceID", "所属省份");
            dictionary.Add("AreaName", "地区");
            dictionary.Add("BelongStationID", "所属网点");
            dictionary.Add("BelongHQ", "所属分拣中心");

            dictionary.Add("BankName", "开户行");
            dictionary.Add("BankCard", "银行卡号");
            dictionary.Add("AccountName", "户名");
            dictionary.Add("CardRemark", "");
            dictionary.Add("IsValid", "是否有效");
            dictionary.Add("IsDHDS", "支持到货代收");
            dictionary.Add("DiscountType", "回扣方式(1按件，2随意,3百分比)");
            dictionary.Add("DiscountPrice", "回扣单价");
            dictionary.Add("DiscountRate", "回扣比率");
            dictionary.Add("Distance", "里程");
            dictionary.Add("AreaCode", "电话区号");
            dictionary.Add("Tel", "网点电话");
            dictionary.Add("Phone", "负责人手机");
            dictionary.Add("Address", "详细地址");
            dictionary.Add("StationMemo", "网点描述");
            // For IsCommisionPut the caption gives the codes: 0 means payments may be released, 1
            // means they may not.
            dictionary.Add("IsCommisionPut", "是否可以货款发放(0可以发放  1不能发放)");
            dictionary.Add("DeliverPolyPoints", "配送范围");
            dictionary.Add("IsDisplay", "是否可被查询");
            dictionary.Add("IsBackBill", "是否拒绝到货");
            dictionary.Add("SubCityType", "中转类型(1一次中转,2二次中转)");
            dictionary.Add("TipInfo", "提示信息");
            dictionary.Add("ZZFRatio", "分成模式中转费占运费比率");
            dictionary.Add("TimeLimitTransTake", "中转提货时效");
            dictionary.Add("IsDisableTFPay", "禁止提付运费");

            dictionary.Add("HQMFee_Sub", "分拨管理费");
            dictionary.Add("HQStartPrice_Sub", "分拨起步价");
            dictionary.Add("HQWeightPrice_Sub", "分拨重量单价");
            dictionary.Add("HQBulkPrice_Sub", "分拨体积单价");

            dictionary.Add("HQUnloadSPriceKG_Sub", "分拨装车费起步价");
            dictionary.Add("HQUnloadFeeKG_Sub", "分拨装车费重量成本单价");
            dictionary.Add("HQUnloadFeeM3_Sub", "分拨装车费体积成本单价");

            // HQLoadSPriceKG_Sub and HQLoadFeeKG_Sub share the same caption text as
            // HQUnloadSPriceKG_Sub.
            dictionary.Add("HQLoadSPriceKG_Sub", "分拨装车费起步价");
            dictionary.Add("HQLoadFeeKG_Sub", "分拨装车费起步价");
            dictionary.Add("ECentRatio_Sub", "总部提到达站分成");
            dictionary.Add("HQCostAuditState_Sub", "分拨成本审核状态(-1未录入，0未审核，1已审核)");

            dictionary.Add("AddOper_Sub", "操作人");
            dictionary.Add("AddDate_Sub", "操作日期");
            dictionary.Add("AuditCostOper_Sub", "审核人");
            dictionary.Add("AuditCostDate_Sub", "审核日期");

            dictionary.Add("IsAllowBackTicket", "是否允许回单");
            dictionary.Add("AllowWaitInform", "支持等通知放货");
            dictionary.Add("LimitCommision", "单票货款限额");
            dictionary.Add("ZZFBaseline", "中转费比例红线");
            dictionary.Add("SWBasePriceRatio", "分成票参考价限价率（0-1)");
            dictionary.Add("FreightNumPrice", "单件报价");
            dictionary.Add("CXPSStartPrice", "城乡配送费起步价");
            dictionary.Add("CXPSRatio", "城乡配送费率");
            return dictionary;
        }
        /// <summary>
        /// 新增中转网点
        /// </summary>
        public string AddCity(SubCityInfo info, string TransferId)
        {
            // The result is a string: "成功" after a commit, or the full exception text after a
            // rollback, so callers have to compare the text to learn the outcome.
            string strResult = "";
            using (DbTransaction tran = CreateTransaction())
            {
                try
                {
                    DataTable table = new DataTable();
                    string sql = "";
                    string strStationIDMax = "";
                    // The owning station's CityList row is looked up by BelongStationID inside the
                    // same transaction; its IsOutSide flag picks which StationID range is used
                    // below. Any exception here, as anywhere in the try, ends in rollback and
                    // returned exception text.
                    bool isWY = CityList.Instance.FindSingle("StationID='" + SqlSafe(info.BelongStationID) + "'", tran).IsOutSide == "1";
                    #region 判断是不是外域 ，外域站点编码格式如8000XX
                    if (isWY)
                    {
                        // For the six-digit range, isnull turns an empty match into 0. Example: a
                        // current maximum of 800007 gives 800008; with no six-digit 8-codes yet
                        // the sum is 1, which is replaced by 800001.
                        sql = "select isnull(MAX(StationID),0) StationID from dbo.TM_SubCity where len(stationid)=6 and left(StationID,1)='8'";
                        table= Instance.SqlTable(sql, tran);
                        strStationIDMax = (table.Rows[0][0].ToString().ToInt32(0) + 1).ToString();
                        if (strStationIDMax == "1")
                        {
                            strStationIDMax = "800001";
                        }
                        info.StationID = strStationIDMax;
                    }
                    #endregion
                    else
                    {
                        // For the five-digit range the incremented maximum is padded back to five
                        // characters. Example: maximum 00123 parses to 123, becomes 124, and is
                        // stored as 00124; an empty table gives 00001.
                        sql = "select isnull(MAX(StationID),0) StationID from dbo.TM_SubCity where len(stationid)=5";
                        table =  Instance.SqlTable(sql, tran);
                        strStationIDMax = (table.Rows[0][0].ToString().ToInt32(0) + 1).ToString();
                        strStationIDMax = strStationIDMax.PadLeft(5, '0');
                        info.StationID = strStationIDMax;
                    }

                    // The derived code is checked against existing rows; if it is already present
                    // the method throws, so nothing is inserted and the exception text is
                    // returned.
                    sql = "select * from TM_SubCity where stationid='" + info.StationID + "'";
                    DataTable table1 = SqlTable(sql, tran);
                    if (0 < table1.Rows.Count)
                    {
                        throw new Exception();
                    }


                    // The column list and the VALUES list are built in the same order and must
                    // stay aligned. XJNumber, XJNumber_A, SWBasePriceRatio, FreightNumPrice,
                    // ECentRatio_Sub and the _Sub cost and audit fields are not inserted.
                    sql = "INSERT INTO [TM_SubCity]([StationID],[SubCityName],[Stype],[Principal],[provinceID] ,[AreaName],[BelongStationID],[BelongHQ]";
                    sql += ",[BankName],[BankCard],[AccountName],[CardRemark],[IsValid],[IsDHDS],[DiscountType],[DiscountPrice],[DiscountRate],[Distance]";
                    sql += ",[AreaCode],[Tel],[Phone],[Address],[StationMemo],[IsCommisionPut],[DeliverPolyPoints] ,[IsDisplay],[IsBackBill],StartPrice,WeightPrice1,BulkPrice1,WeightPrice2,BulkPrice2,WeightPrice3,BulkPrice3,CityAreaName,IsCitySend,SubCityType,TipInfo,ZZFRatio,TimeLimitTransTake,IsDisableTFPay,XJcost,XJcost_A,StartPrice_A,WeightPrice1_A,BulkPrice1_A,WeightPrice2_A,BulkPrice2_A,WeightPrice3_A,BulkPrice3_A,IsAllowBackTicket,AllowWaitInform,LimitCommision,ZZFBaseline,CXPSRatio,CXPSStartPrice)  VALUES(";
                    // Text fields are quoted after SqlSafe; numbers such as Stype, the prices and
                    // the rates go in unquoted with their default ToString formatting, while
                    // ZZFRatio is written inside quotes.
                    sql += "'" + info.StationID + "','" + SqlSafe(info.SubCityName) + "'," + info.Stype + ",'" + SqlSafe(info.Principal) + "','" + SqlSafe(info.ProvinceID) + "'" + ",'" + SqlSafe(info.AreaName) + "','" + SqlSafe(info.BelongStationID) + "','" + SqlSafe(info.BelongHQ) + "'";
                    sql += ",'" + SqlSafe(info.BankName) + "','" + SqlSafe(info.BankCard) + "','" + SqlSafe(info.AccountName) + "','" + SqlSafe(info.CardRemark) + "','" + SqlSafe(info.IsValid) + "','" + SqlSafe(info.IsDHDS) + "','" + SqlSafe(info.DiscountType) + "'," + info.DiscountPrice + "";
                    sql += "," + info.DiscountRate + "," + info.Distance + ",'" + SqlSafe(info.AreaCode) + "','" + SqlSafe(info.Tel) + "','" + SqlSafe(info.Phone) + "','" + SqlSafe(info.Address) + "','" + SqlSafe(info.StationMemo) + "','" + SqlSafe(info.IsCommisionPut) + "','" + SqlSafe(info.DeliverPolyPoints) + "'";
                    sql += ",'" + SqlSafe(info.IsDisplay) + "','" + SqlSafe(info.IsBackBill) + "'," + info.StartPrice + "," + info.WeightPrice1 + "," + info.BulkPrice1 + "," + info.WeightPrice2 + "," + info.BulkPrice2 + "," + info.WeightPrice3 + "," + info.BulkPrice3 + ",'" + SqlSafe(info.CityAreaName) + "','" + SqlSafe(info.IsCitySend) + "','" + SqlSafe(info.SubCityType) + "','" + SqlSafe(info.TipInfo) + "','" + info.ZZFRatio + "'," + info.TimeLimitTransTake + ",'" + SqlSafe(info.IsDisableTFPay) + "'";
                    sql += "," + info.XJcost + "," + info.XJcost_A + "," + info.StartPrice_A + "," + info.WeightPrice1_A + "," + info.BulkPrice1_A + "," + info.WeightPrice2_A + "," + info.BulkPrice2_A + "," + info.WeightPrice3_A + "," + info.BulkPrice3_A + ",'" + SqlSafe(info.IsAllowBackTicket) + "','" + SqlSafe(info.AllowWaitInform) + "'," + info.LimitCommision + "," + info.ZZFBaseline + "," + info.CXPSRatio + "," + info.CXPSStartPrice + ")";
                    // The appended select returns the identity value created by the insert in the
                    // same batch, so SqlTable gets back a one-row table.
                    sql += "select @@identity";
                    int ident = 0;
                    table = Instance.SqlTable(sql, tran);
                    // A returned row confirms the insert; with none the method throws, which rolls
                    // the insert back.
                    if (table.Rows.Count >= 1)
                    {
                        ident = Convert.ToInt32(table.Rows[0][0].ToString());
                    }
                    else
                    {
                        throw new Exception();
                    }
                       // The commit happens only after the derived StationID, the duplicate check
                       // and the insert have all passed.
                       tran.Commit();
                        strResult = "成功";
                    }
                catch (Exception ex)
                {
                    // The catch rolls back and returns ex.ToString(), so callers get the stack
                    // trace text, not a flag.
                    tran.Rollback();
                    strResult = ex.ToString();
                    return strResult;
                }
            }
            return strResult;
        }
        /// <summary>
        /// 修改中转网点
        /// </summary>
        public bool UpdateCity(SubCityInfo info, string TransferId)
        {
            // The row is found by ID, and StationID is part of the SET list, so this call can also
            // change a station's code. Price tiers, XJ fields and the _Sub fields other than
            // ECentRatio_Sub are left as stored.
            bool result = false;
            using (DbTransaction tran = CreateTransaction())
            {
                try
                {
                    string sql = " UPDATE [TM_SubCity] SET [StationID] = '" + SqlSafe(info.StationID) + "',[SubCityName] = '" + SqlSafe(info.SubCityName) + "',[Stype] = " + info.Stype + ",[Principal] = '" + SqlSafe(info.Principal) + "',[provinceID] = '" + SqlSafe(info.ProvinceID) + "',[AreaName] = '" + SqlSafe(info.AreaName) + "' ";
                    sql += ",[BelongStationID] = '" + SqlSafe(info.BelongStationID) + "',[BelongHQ] = '" + SqlSafe(info.BelongHQ) + "',[BankName] = '" + SqlSafe(info.BankName) + "',[BankCard] = '" + SqlSafe(info.BankCard) + "',[AccountName] = '" + SqlSafe(info.AccountName) + "' ,[CardRemark] = '" + SqlSafe(info.CardRemark) + "',[IsValid] = '" + SqlSafe(info.IsValid) + "' ";
                    sql += ",[IsDHDS] = '" + SqlSafe(info.IsDHDS) + "',[DiscountType] = '" + SqlSafe(info.DiscountType) + "' ,[DiscountPrice] = " + info.DiscountPrice + " ,[DiscountRate] = " + info.DiscountRate + " ,[Distance] = " + info.Distance + ",[AreaCode] = '" + SqlSafe(info.AreaCode) + "',[Tel] = '" + SqlSafe(info.Tel) + "',[Phone] = '" + SqlSafe(info.Phone) + "'";
                    sql += ",[Address] = '" + SqlSafe(info.Address) + "',[StationMemo] = '" + SqlSafe(info.StationMemo) + "'  ,[IsCommisionPut] = '" + SqlSafe(info.IsCommisionPut) + "',[DeliverPolyPoints] = '" + SqlSafe(info.DeliverPolyPoints) + "' ,[IsDisplay] = '" + SqlSafe(info.IsDisplay) + "',[IsBackBill]='" + SqlSafe(info.IsBackBill) + "',CityAreaName='" + SqlSafe(info.CityAreaName) + "',IsCitySend='" + SqlSafe(info.IsCitySend) + "'";
                    // ZZFRatio and ECentRatio_Sub are written as quoted text, while
                    // TimeLimitTransTake and the later numbers are written bare.
                    sql += ",SubCityType='" + SqlSafe(info.SubCityType) + "',TipInfo='" + SqlSafe(info.TipInfo) + "',ZZFRatio='" + info.ZZFRatio + "',TimeLimitTransTake=" + info.TimeLimitTransTake.ToString() + ",IsDisableTFPay='" + SqlSafe(info.IsDisableTFPay) + "',ECentRatio_Sub='" + info.ECentRatio_Sub + "',IsAllowBackTicket='" + SqlSafe(info.IsAllowBackTicket) + "',AllowWaitInform='" + SqlSafe(info.AllowWaitInform) + "'";
                    sql += ",LimitCommision=" + info.LimitCommision + ",ZZFBaseline=" + info.ZZFBaseline + ",CXPSRatio=" + info.CXPSRatio + ",CXPSStartPrice=" + info.CXPSStartPrice + " WHERE ID=" + info.ID + "";
                    // Fewer than one affected row means no row has that ID; the throw turns this
                    // into a rollback and a false result.
                    if (Instance.SqlExecute(sql, tran) < 1)
                    {
                        throw new Exception();
                    }
                    tran.Commit();
                    result = true;

                }
                catch (Exception)
                {

                    // Any exception, from the SQL or from the missing row, gives false without the
                    // error details.
                    tran.Rollback();
                    result = false;
                    return result;


                }
            }
            return result;
        }

        /// <summary>
        /// 删除中转站
        /// </summary>
        public bool DeleteCity(string StationID)
        {
            // Rows are removed by StationID, not by ID, outside any transaction; every row with
            // that code is deleted, and the result is true when at least one was.
            bool deleted = false;
            string sql = "delete TM_SubCity where StationID='" + SqlSafe(StationID) + "'";
            if (Instance.SqlExecute(sql) > 0)
            {
                deleted = true;
            }
            return deleted;
        }

        public bool SetSubCityPrice(List<SubCityInfo> list, string strType)
        {
            // All items are written in one transaction, so either every item is applied or none
            // is.
            using (DbTransaction tran = CreateTransaction())
            {
                try
                {
                    string sql = "";
                    // An empty list skips the loop, commits nothing, and returns true.
                    foreach (SubCityInfo item in list)
                    {
                        // Each item is matched by SubCityName, so every row sharing that name gets
                        // the same prices. The numeric prices are wrapped in quotes and left to
                        // SQL Server to convert, except FreightNumPrice and SWBasePriceRatio.
                        // YJ_EPhone is written here although neither DataReaderToEntity nor
                        // GetHashByEntity uses it.
                        sql = @"update  TM_SubCity set WeightPrice1='" + item.WeightPrice1 + "', WeightPrice2='" + item.WeightPrice2 + "'," +
                            "WeightPrice3='" + item.WeightPrice3 + "'," +
                                         " WeightPrice1_A='" + item.WeightPrice1_A + "', WeightPrice2_A='" + item.WeightPrice2_A + "'," +
                            "WeightPrice3_A='" + item.WeightPrice3_A + "'," +
                                         " BulkPrice1='" + item.BulkPrice1 + "', BulkPrice2='" + item.BulkPrice2 + "'," +
                            "BulkPrice3='" + item.BulkPrice3 + "'," +
                                         " BulkPrice1_A='" + item.BulkPrice1_A + "', BulkPrice2_A='" + item.BulkPrice2_A + "'," +
                            "BulkPrice3_A='" + item.BulkPrice3_A + "'," +
                                         "XJcost='" + item.XJcost + "',XJcost_A='" + item.XJcost_A + "',XJNumber='" + item.XJNumber + "',XJNumber_A='" + item.XJNumber_A + "'," +
                                          "StartPrice='" + item.StartPrice + "',StartPrice_A='" + item.StartPrice_A + "',YJ_EPhone='" + SqlSafe(item.YJ_EPhone) + "',FreightNumPrice=" + item.FreightNumPrice + ",SWBasePriceRatio=" + item.SWBasePriceRatio + " where SubCityName='" + SqlSafe(item.SubCityName) + "'";
                        // An item whose name matches no row throws, which rolls back the updates
                        // already made for earlier items in the list.
                        if (SqlExecute(sql, tran) <= 0)
                        {
                            throw new Exception();
                        }
                    }
                    tran.Commit();
                    return true;
                }
                catch (Exception)
                {
                    // Any failure rolls back the whole batch and is reported only as false.
                    tran.Rollback();
                    return false;
                }
            }
        }
    }
}
