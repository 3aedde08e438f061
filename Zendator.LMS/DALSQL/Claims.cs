/*
 * Maps rows of table TC_Claims to ClaimsInfo and back for the generic base data layer, and runs
 * the steps of a claim's workflow, each as one database transaction. The step methods open a
 * transaction with CreateTransaction and update the claim row, guarding the update with a state
 * condition in its WHERE clause. Where needed they also add ledger rows to TFin_CostAccount and
 * holdback rows to TC_ClaimsDetailYK, then append a FreightClaimDirects flow record. A failed
 * checked step throws, so the catch rolls everything back and returns false or an "Error:" string.
 * The State column sets the order of calls: CLClaim creates or refreshes a claim at 0, CreateClaim
 * moves 0 to 1 or 2, XDClaim cancels 0 to -1, CZClaim reverses 1 or 2 to -1 or handles rejections,
 * and AuditClaimPic moves 1 to 2.
 */
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 表的公共访问数据层。
    /// </summary>
    public class Claims : BaseDALSQL<ClaimsInfo>, IClaims
    {
        #region 构造函数

        /// <summary>
        /// Builds a new Claims on every access, so no state is shared between calls. The methods
        /// below mix Instance and this freely; what ties their work together is the tran they pass
        /// along.
        /// </summary>
        public static Claims Instance
        {
            get { return new Claims(); }
        }
        /// <summary>
        /// Binds the base class to table TC_Claims with ID as the key column.
        /// </summary>
        public Claims()
            : base("TC_Claims", "ID")
        {
        }

        #endregion

        #region DataReaderToEntity

        /// <summary>
        /// DataReaderToEntity
        /// </summary>
        /// <param name="dataReader">dataReader</param>
        /// <returns>ClaimsInfo</returns>
        protected override ClaimsInfo DataReaderToEntity(IDataReader dataReader)
        {
            // Copies the current reader row onto a new ClaimsInfo, one column by name at a time.
            // Every name here must match a TC_Claims column exactly as written, including
            // CliamReason and GoodsAttahGUID.
            ClaimsInfo entity = new ClaimsInfo();
            // SmartDataReader does the typed reads by column name. The raw reader is only wrapped
            // here, not advanced.
            SmartDataReader dr = new SmartDataReader(dataReader);

            // ID is read back here but GetHashByEntity leaves it out, so the key column is never
            // written from the entity.
            entity.ID = dr.GetInt32("ID");
            entity.BillId = dr.GetString("BillId");
            entity.ClaimId = dr.GetString("ClaimId");
            entity.ReportPerson = dr.GetString("ReportPerson");
            entity.ReportTime = dr.GetDateTime("ReportTime");
            entity.ReportContent = dr.GetString("ReportContent");
            entity.Recorder = dr.GetString("Recorder");
            entity.State = dr.GetInt32("State");
            entity.OverruledPerson = dr.GetString("OverruledPerson");
            entity.OverruledTime = dr.GetDateTime("OverruledTime");
            entity.SurveyPerson = dr.GetString("SurveyPerson");
            entity.SurveyResult = dr.GetString("SurveyResult");
            entity.SurveyTime = dr.GetDateTime("SurveyTime");
            entity.ClaimType = dr.GetString("ClaimType");
            entity.ClaimPlace = dr.GetString("ClaimPlace");
            entity.ClaimCost = dr.GetDecimal("ClaimCost");
            entity.ReverseStation = dr.GetString("ReverseStation");
            entity.ReverseMoney = dr.GetDecimal("ReverseMoney");
            entity.CliamReason = dr.GetString("CliamReason");
            entity.ClaimPerson = dr.GetString("ClaimPerson");
            entity.ClaimTime = dr.GetDateTime("ClaimTime");
            entity.AuditPerson = dr.GetString("AuditPerson");
            entity.AuditDate = dr.GetDateTime("AuditDate");
            entity.PayeePerson = dr.GetString("PayeePerson");
            entity.PayeeTime = dr.GetDateTime("PayeeTime");
            entity.PayeePaper = dr.GetString("PayeePaper");
            entity.PayeeMemo = dr.GetString("PayeeMemo");
            entity.PutOutPerson = dr.GetString("PutOutPerson");
            entity.CancelPerson = dr.GetString("CancelPerson");
            entity.CancelTime = dr.GetDateTime("CancelTime");
            entity.CancelRemark = dr.GetString("CancelRemark");
            entity.AttachGUID = dr.GetString("AttachGUID");
            entity.DeclareMoney = dr.GetDecimal("DeclareMoney");
            entity.SName = dr.GetString("SName");
            entity.Scard = dr.GetString("Scard");
            entity.DName = dr.GetString("DName");
            entity.Dcard = dr.GetString("Dcard");
            entity.Memo = dr.GetString("Memo");
            entity.YKState = dr.GetString("YKState");
            entity.DCOverTime = dr.GetDateTime("DCOverTime");
            entity.STel = dr.GetString("STel");
            entity.DTel = dr.GetString("DTel");
            entity.SourceType = dr.GetString("SourceType");
            entity.PayBank = dr.GetString("PayBank");
            entity.PayCardName = dr.GetString("PayCardName");
            entity.PayBankCard = dr.GetString("PayBankCard");
            entity.ClaimantType = dr.GetString("ClaimantType");
            entity.GoodsAttahGUID = dr.GetString("GoodsAttahGUID");
            entity.AuditStateRecord = dr.GetString("AuditStateRecord");
            entity.AuditStatePic = dr.GetString("AuditStatePic");
            entity.TransState = dr.GetString("TransState");
            entity.RegionFZR = dr.GetString("RegionFZR");
            entity.ReportDept = dr.GetString("ReportDept");
            entity.HYCard = dr.GetString("HYCard");
            entity.IsQuickClaims = dr.GetString("IsQuickClaims");
            entity.GoodsClass = dr.GetString("GoodsClass");
            return entity;
        }
        #endregion

        #region GetHashByEntity

        /// <summary>
        /// GetHashByEntity
        /// </summary>
        /// <param name="obj">obj</param>
        /// <returns>Hashtable</returns>
        protected override Hashtable GetHashByEntity(ClaimsInfo obj)
        {
            // Builds the column-name to value map that the base class uses for writes. It covers
            // every column except the key ID, which is passed separately, as in Update(info,
            // info.ID, tran). Hashtable.Add throws on a repeated key, so each column may appear
            // only once.
            ClaimsInfo entity = obj;
            Hashtable ht = new Hashtable();
            ht.Add("BillId", entity.BillId);
            ht.Add("ClaimId", entity.ClaimId);
            ht.Add("ReportPerson", entity.ReportPerson);
            ht.Add("ReportTime", entity.ReportTime);
            ht.Add("ReportContent", entity.ReportContent);
            ht.Add("Recorder", entity.Recorder);
            ht.Add("State", entity.State);
            ht.Add("OverruledPerson", entity.OverruledPerson);
            ht.Add("OverruledTime", entity.OverruledTime);
            ht.Add("SurveyPerson", entity.SurveyPerson);
            ht.Add("SurveyResult", entity.SurveyResult);
            ht.Add("SurveyTime", entity.SurveyTime);
            ht.Add("ClaimType", entity.ClaimType);
            ht.Add("ClaimPlace", entity.ClaimPlace);
            ht.Add("ClaimCost", entity.ClaimCost);
            ht.Add("ReverseStation", entity.ReverseStation);
            ht.Add("ReverseMoney", entity.ReverseMoney);
            ht.Add("CliamReason", entity.CliamReason);
            ht.Add("ClaimPerson", entity.ClaimPerson);
            ht.Add("ClaimTime", entity.ClaimTime);
            ht.Add("AuditPerson", entity.AuditPerson);
            ht.Add("AuditDate", entity.AuditDate);
            ht.Add("PayeePerson", entity.PayeePerson);
            ht.Add("PayeeTime", entity.PayeeTime);
            ht.Add("PayeePaper", entity.PayeePaper);
            ht.Add("PayeeMemo", entity.PayeeMemo);
            ht.Add("PutOutPerson", entity.PutOutPerson);
            ht.Add("CancelPerson", entity.CancelPerson);
            ht.Add("CancelTime", entity.CancelTime);
            ht.Add("CancelRemark", entity.CancelRemark);
            ht.Add("AttachGUID", entity.AttachGUID);
            ht.Add("DeclareMoney", entity.DeclareMoney);
            ht.Add("SName", entity.SName);
            ht.Add("Scard", entity.Scard);
            ht.Add("DName", entity.DName);
            ht.Add("Dcard", entity.Dcard);
            ht.Add("Memo", entity.Memo);
            ht.Add("YKState", entity.YKState);
            ht.Add("DCOverTime", entity.DCOverTime);
            ht.Add("STel", entity.STel);
            ht.Add("DTel", entity.DTel);
            ht.Add("SourceType", entity.SourceType);
            ht.Add("PayBank", entity.PayBank);
            ht.Add("PayCardName", entity.PayCardName);
            ht.Add("PayBankCard", entity.PayBankCard);
            ht.Add("ClaimantType", entity.ClaimantType);
            ht.Add("GoodsAttahGUID", entity.GoodsAttahGUID);
            ht.Add("AuditStateRecord", entity.AuditStateRecord);
            ht.Add("AuditStatePic", entity.AuditStatePic);
            ht.Add("TransState", entity.TransState);
            ht.Add("RegionFZR", entity.RegionFZR);
            ht.Add("ReportDept", entity.ReportDept);
            ht.Add("HYCard", entity.HYCard);
            ht.Add("IsQuickClaims", entity.IsQuickClaims);
            ht.Add("GoodsClass", entity.GoodsClass);
            return ht;
        }
        #endregion

        #region GetColumnNameAlias

        /// <summary>
        /// GetColumnNameAlias
        /// </summary>
        /// <returns>Dictionary</returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Gives a Chinese display label for each writable column, with the same keys as
            // GetHashByEntity, so ID has no label. Dictionary.Add throws on a repeated key.
            Dictionary<string, string> mapping = new Dictionary<string, string>();
            mapping.Add("BillId", "票号");
            mapping.Add("ClaimId", "理赔单号");
            mapping.Add("ReportPerson", "报案人");
            mapping.Add("ReportTime", "上报时间");
            mapping.Add("ReportContent", "上报内容");
            mapping.Add("Recorder", "上报操作人");
            // The label lists the State values 0 investigating, 1 payout order generated, 2 claim
            // finished, -1 cancelled and -2 reported. CreateQuickClaim below also sets 11, and
            // CZClaim matches on it.
            mapping.Add("State", "状态(0调查中，1赔付单生成，2理赔结束，-1销单，-2已上报");
            mapping.Add("OverruledPerson", "受理人");
            mapping.Add("OverruledTime", "受理时间");
            mapping.Add("SurveyPerson", "调查人");
            mapping.Add("SurveyResult", "调查结果");
            mapping.Add("SurveyTime", "调查时间");
            mapping.Add("ClaimType", "赔付类型");
            mapping.Add("ClaimPlace", "赔付地点");
            mapping.Add("ClaimCost", "赔付金额");
            mapping.Add("ReverseStation", "冲账网点");
            mapping.Add("ReverseMoney", "冲账金额");
            mapping.Add("CliamReason", "赔付原因");
            mapping.Add("ClaimPerson", "开单人");
            mapping.Add("ClaimTime", "开单时间");
            mapping.Add("AuditPerson", "付款确认人");
            mapping.Add("AuditDate", "付款确认时间");
            mapping.Add("PayeePerson", "领款人");
            mapping.Add("PayeeTime", "领款时间");
            mapping.Add("PayeePaper", "证件号");
            mapping.Add("PayeeMemo", "领款备注");
            mapping.Add("PutOutPerson", "发放人");
            mapping.Add("CancelPerson", "销单人");
            mapping.Add("CancelTime", "销单时间");
            mapping.Add("CancelRemark", "销单说明");
            mapping.Add("AttachGUID", "附件GUID");
            mapping.Add("DeclareMoney", "报案金额");
            mapping.Add("SName", "发货人姓名");
            mapping.Add("Scard", "发货人身份证号");
            mapping.Add("DName", "代办人姓名");
            mapping.Add("Dcard", "代办人身份证号");
            mapping.Add("Memo", "备注");
            mapping.Add("YKState", "预扣状态");
            mapping.Add("DCOverTime", "调查结束时间");
            mapping.Add("STel", "发货人电话");
            mapping.Add("DTel", "代办人电话");
            mapping.Add("SourceType", "上报渠道(网点、客服、运营)");
            mapping.Add("PayBank", "赔付银行");
            mapping.Add("PayCardName", "赔付户名");
            mapping.Add("PayBankCard", "赔付银行卡号");
            mapping.Add("ClaimantType", "索赔人类型(发货人/收货人)");
            mapping.Add("GoodsAttahGUID", "货损图片GUID");
            mapping.Add("AuditStateRecord", "记录审核状态(未审核、已审核、已驳回)");
            mapping.Add("AuditStatePic", "图片审核状态(未审核，上报中，已审核，不合格)");
            // The listed TransState values matter later: CZClaim refuses a reversal once
            // TransState is 2 or 3, and AuditClaimPic only proceeds while it is null or 0.
            mapping.Add("TransState", "转账状态(0未提交，1待转账，2已下载，3已回签)");
            mapping.Add("RegionFZR", "区域负责人(触发器来写值)");
            mapping.Add("ReportDept", "报案单位");
            mapping.Add("HYCard", "会员卡号");
            mapping.Add("IsQuickClaims", "是否快速理赔");
            mapping.Add("GoodsClass", "货物类型");
            return mapping;
        }
        #endregion

        /// <summary>
        /// 转义SQL文本中的单引号
        /// </summary>
        /// <param name="value">值</param>
        /// <returns>可拼入SQL字符串的文本</returns>
        private static string SqlText(object value)
        {
            // A null value stays null, and C# concatenates a null string as empty, so a null
            // property becomes '' in the SQL rather than NULL. Any other value goes through
            // ToString with each single quote doubled, so O'Neil becomes O''Neil inside a quoted
            // literal. Numeric values elsewhere in this class are concatenated directly, without
            // this helper.
            return value == null ? null : value.ToString().Replace("'", "''");
        }

        public bool AddSurveyResult(string type, ClaimsInfo info, string ClaimId, List<ClaimsDetailInfo> list, FreightClaimDirectsInfo directsinfo)
        {
            using (DbTransaction tran = CreateTransaction())
            {
                try
                {
                    tran.Commit();
                    return true;
                }
                catch (Exception)
                {
                    tran.Rollback();
                }
            }
            return false;
        }
        public bool InsertClaim(ClaimsInfo info, FreightClaimDirectsInfo directsinfo)
        {
            using (DbTransaction tran = CreateTransaction())
            {
                try
                {
                    tran.Commit();
                    return true;
                }
                catch (Exception)
                {
                    tran.Rollback();
                }
            }
            return false;
        }
        public bool UpdateClaim(ClaimsInfo info, FreightClaimDirectsInfo directsinfo, string billID)
        {
            using (DbTransaction tran = CreateTransaction())
            {
                try
                {
                    tran.Commit();
                    return true;
                }
                catch (Exception)
                {
                    tran.Rollback();
                }
            }
            return false;
        }
        public bool ConfirmClaim(ClaimsInfo info, string type, string opername, FreightClaimDirectsInfo directsinfo)
        {
            // Confirms payment in one transaction with three checked writes: a full update of the
            // claim row, a ledger row and a flow record. Each false result is turned into an
            // exception, so the catch rolls back all three and returns false.
            DbTransaction tran = CreateTransaction();
            try
            {
                bool isSuccess = false;
                // Writes every column listed by GetHashByEntity for row info.ID, so info should
                // hold the claim's complete current values, not just the changed ones.
                isSuccess = Update(info, info.ID, tran);
                if (!isSuccess)
                    throw new Exception();
                // Books the payout against station ClaimPlace as a negated ClaimCost. For example,
                // ClaimCost 150 gives CostFee -150 with remark 返<BillId>赔付金额, and BusinessID
                // stores the claim ID so CZClaim can find the reverse entry. Both OperName and
                // Auditer are the same operator.
                string strInsertFinace = "insert into TFin_CostAccount ([DeptType],[StationID],[Code],[CostFee],[Remark],[OperName],[OperDate],[State],[Auditer],[AuditDate],[BusinessID],FeeType) values('网点','" + SqlText(info.ClaimPlace) + "','003',-" + info.ClaimCost + ",'返" + SqlText(info.BillId) + "赔付金额','" + SqlText(opername) + "',getdate(),'1','" + SqlText(opername) + "',getdate()," + info.ID + ",'0');";
                // Success means the statement reported at least one affected row; zero counts as
                // failure.
                isSuccess = CostAccount.Instance.SqlExecute(strInsertFinace, tran) > 0;
                if (!isSuccess)
                    throw new Exception();
                isSuccess = FreightClaimDirects.Instance.Insert(directsinfo, tran);
                if (!isSuccess)
                    throw new Exception();
                tran.Commit();
                return true;
            }
            catch (Exception)
            {
                tran.Rollback();
                return false;
            }
            finally
            {
                // Runs after either commit or rollback, so the transaction is always disposed,
                // including when Commit itself throws.
                if (tran != null) tran.Dispose();
            }
        }

        /// <summary>
        /// 基金退赔
        /// </summary>
        /// <param name="info"></param>
        /// <param name="directsinfo"></param>
        /// <returns></returns>
        public bool FinecePutoutClaim(ClaimsInfo info, FreightClaimDirectsInfo directsinfo)
        {
            // Records who received the money, then adds a flow record. Both writes must succeed or
            // both are rolled back.
            DbTransaction tran = CreateTransaction();
            try
            {
                // Matches on both BillId and ClaimId, with no state condition, so the payee fields
                // can be overwritten at any stage. PayeeTime takes the database server's
                // getdate(), not the caller's clock.
                string sql = string.Format("update TC_Claims set PayeePerson='{0}',PayeeTime=getdate(),PayeePaper='{1}',PayeeMemo='{2}',PutOutPerson='{3}' where BillId='{4}' and ClaimId='{5}'"
                                    , SqlText(info.PayeePerson), SqlText(info.PayeePaper), SqlText(info.PayeeMemo), SqlText(info.PutOutPerson), SqlText(info.BillId), SqlText(info.ClaimId));

                // Runs through CostAccount.Instance although the statement targets TC_Claims. Only
                // the shared tran matters here. No matching claim means zero rows, which throws.
                bool isSuccess = CostAccount.Instance.SqlExecute(sql, tran) > 0;
                if (!isSuccess)
                    throw new Exception();

                isSuccess = FreightClaimDirects.Instance.Insert(directsinfo, tran);
                if (!isSuccess)
                    throw new Exception();



                tran.Commit();
                return true;
            }
            catch (Exception)
            {
                tran.Rollback();
                return false;
            }
            finally
            {
                if (tran != null) tran.Dispose();
            }
        }

        /// <summary>
        /// Saves an investigation result and returns "" on success or "Error:" plus the exception
        /// message. An existing claim with the same ClaimId, in state 0 or -2, is refreshed and its
        /// responsibility details replaced. Holdbacks are rebuilt only if the details changed and
        /// dowithFinance is true. Without an existing claim, a new one is inserted unless the bill
        /// already has a claim that is not cancelled. Flow records are added in both cases.
        /// </summary>
        public string CLClaim(ClaimsInfo info, List<ClaimsDetailInfo> list, FreightClaimDirectsInfo directsinfo, bool dowithFinance, bool dcover = false, bool overruled = false)
        {
            DbTransaction tran = CreateTransaction();
            try
            {
                bool isUpdateDoubleWithFinance = false;
                // Only the first returned row is used: column 0 is id and column 1 is state.
                string sql = @"select id,state from TC_Claims where ClaimId='" + SqlText(info.ClaimId) + "'";
                DataTable dtClaims = this.SqlTable(sql, tran);
                if (dtClaims.Rows.Count > 0)
                {
                    // Any state other than 0 or -2 throws 理赔状态发生变化, whose message the caller
                    // receives after "Error:".
                    if (dtClaims.Rows[0][1].ToString() == "0" || dtClaims.Rows[0][1].ToString() == "-2")
                    {
                        int ClaimsID = dtClaims.Rows[0][0].ToString().ToInt32();
                        #region 如果存在该理赔，则理赔种类，理赔地点，预扣人员及金额

                        // Resets state to 0, which turns a reported (-2) claim into an
                        // investigating one. It appends the new SurveyResult to the stored text
                        // instead of replacing it: stored "A" plus new "B" gives "AB". The money
                        // fields are written from info as given.
                        sql = "update TC_Claims set state=0,SurveyResult=isnull(SurveyResult,'')+'" + SqlText(info.SurveyResult) + "',SurveyTime=getdate(),ClaimType='" + SqlText(info.ClaimType) + "',ClaimPlace='" + SqlText(info.ClaimPlace) + "',ClaimantType='" + SqlText(info.ClaimantType) + "',ClaimCost='" + info.ClaimCost + "',ReverseStation='" + SqlText(info.ReverseStation) + "',ReverseMoney='" + info.ReverseMoney + "',DeclareMoney='" + info.DeclareMoney + "'";
                        // dcover stamps the end of investigation with the database time.
                        if (dcover)
                            sql += ",DCOverTime=getdate()";
                        // The CASE expressions fill the acceptor and acceptance time only while
                        // they are still null, so the first acceptor is kept on later calls.
                        if (overruled)
                            sql += ",OverruledPerson=(case when OverruledPerson is null then '" + SqlText(info.SurveyPerson) + "' else OverruledPerson end),OverruledTime=(case when OverruledTime is null then getdate() else OverruledTime end)";

                        sql += ",PayeePaper='" + SqlText(info.PayeePaper) + "',PayBank='" + SqlText(info.PayBank) + "',PayCardName='" + SqlText(info.PayCardName) + "',PayBankCard='" + SqlText(info.PayBankCard) + "',PayeeMemo='" + SqlText(info.PayeeMemo) + "',HYCard='" + SqlText(info.HYCard) + "'";

                        // Repeats the state check from the earlier select. If the state changed
                        // between the select and this update, zero rows match and the whole call
                        // fails.
                        sql += " where ClaimId='" + SqlText(info.ClaimId) + "' and state in ('0','-2')";
                        if (!(SqlExecute(sql, tran) > 0))
                            throw new Exception("");

                        #region 如果理赔调查时，进行了责任人添加、删除、修改，则重新进行赔付单生成时自动生成预扣款和财务信息
                        // Copies the current detail rows into TC_ClaimsDetail_Tmp before deleting
                        // them, so the query at 408 can compare old and new. select * requires
                        // both tables to have the same column layout. Neither statement's row
                        // count is checked, because a claim may have had no details.
                        sql = "insert into TC_ClaimsDetail_Tmp select * from TC_ClaimsDetail where cliamsid=" + ClaimsID;
                        SqlExecute(sql, tran);
                        sql = "delete TC_ClaimsDetail where CliamsId='" + ClaimsID + "'";
                        SqlExecute(sql, tran);
                        // Reinserts the caller's list under this claim's ID. An empty list leaves
                        // the claim with no detail rows.
                        foreach (ClaimsDetailInfo detailInfo in list)
                        {
                            detailInfo.CliamsId = ClaimsID;
                            if (!ClaimsDetail.Instance.Insert(detailInfo, tran))
                                throw new Exception();
                        }

                        // The full join pairs old and new rows by claim, DutyId, DutyPerson and
                        // DutyPersonName. A row present on one side only, or a DutyCost that
                        // differs with null counted as 0, returns a row. Example: old person X at
                        // cost 100 and new X at 120 gives one row, so the details count as
                        // changed.
                        sql = "select a.ID from (select * from TC_ClaimsDetail where cliamsid=" + ClaimsID + ") a full join (select * from TC_ClaimsDetail_Tmp where cliamsid=" + ClaimsID + ") b " +
                                        "on a.CliamsId=b.CliamsId and a.DutyId=b.DutyId and a.DutyPerson=b.DutyPerson and a.DutyPersonName =  b.DutyPersonName " +
                                        "where a.id is null or b.id is null or isnull(a.DutyCost,0)<>isnull(b.DutyCost,0)";
                        int claimsDetailInfo = ClaimsDetail.Instance.SqlTable(sql, tran).Rows.Count;
                        if (claimsDetailInfo > 0) //比较修改后，存在不同的数据, 进行预扣处理
                        {
                            isUpdateDoubleWithFinance = true;
                        }
                        // Removes this claim's snapshot so the next call starts from an empty temp
                        // set.
                        sql = "delete TC_ClaimsDetail_Tmp where CliamsId='" + ClaimsID + "'";
                        SqlExecute(sql, tran);

                        #region 进行理赔调查处理后，相应扣款生成
                        // Holdbacks are rebuilt only when the caller asks for finance handling and
                        // the comparison found a difference; otherwise existing holdbacks stay as
                        // they are.
                        if (dowithFinance && isUpdateDoubleWithFinance)
                        {
                            DataTable dtYk;
                            //如果已有预扣信息，则将预扣状态改为已回款（预扣*-1），再生成预扣款记录
                            dtYk = Instance.SqlTable("select * from TC_ClaimsDetailYK where CliamsId='" + ClaimsID + "' and DutyState='0' and DutyCost>0 ", tran);
                            for (int i = 0; i < dtYk.Rows.Count; i++)
                            {
                                // Adds a reversing row with the same fields, the cost negated and
                                // DutyState 1: an open 100 yields -100. The values are positional
                                // and follow the table's column order: claim, type, id, person,
                                // cost, time, state, name, person name.
                                sql = "insert into TC_ClaimsDetailYK values('" + dtYk.Rows[i]["CliamsId"].ToString() + "','" + SqlText(dtYk.Rows[i]["DutyType"].ToString()) + "','" + SqlText(dtYk.Rows[i]["DutyId"].ToString()) + "','" + SqlText(dtYk.Rows[i]["DutyPerson"].ToString()) + "','-" + dtYk.Rows[i]["DutyCost"].ToString() + "',getdate(),'1','" + SqlText(dtYk.Rows[i]["DutyName"].ToString()) + "','" + SqlText(dtYk.Rows[i]["DutyPersonName"].ToString()) + "')";
                                if (!(this.SqlExecute(sql, tran) > 0))
                                    throw new Exception();
                            }
                            // Marks the originals as settled after the loop, since the reversal
                            // rows were built from the rows already read. Without this, the next
                            // call would reverse them again.
                            sql = "update TC_ClaimsDetailYK set DutyState='1' where CliamsId='" + ClaimsID + "' and DutyState='0' and DutyCost>0";
                            Instance.SqlExecute(sql, tran);
                            // Creates one new open holdback (DutyState 0) for each new detail at
                            // its DutyCost.
                            foreach (ClaimsDetailInfo detailInfo in list)
                            {
                                sql = "insert into TC_ClaimsDetailYK values('" + ClaimsID + "','" + SqlText(detailInfo.DutyType) + "','" + SqlText(detailInfo.DutyId) + "','" + SqlText(detailInfo.DutyPerson) + "','" + detailInfo.DutyCost + "',getdate(),'0','" + SqlText(detailInfo.DutyName) + "','" + SqlText(detailInfo.DutyPersonName) + "')";
                                if (!(this.SqlExecute(sql, tran) > 0))
                                    throw new Exception();
                            }
                        }
                        #endregion
                        #endregion

                        #endregion
                    }
                    else
                    {
                        throw new Exception("理赔状态发生变化");
                    }
                }
                else
                {
                    // A bill may carry only one claim that is not cancelled. Any count above 0
                    // aborts with 该票存在未处理赔付.
                    DataTable dtClaim = this.SqlTable("select count(1) from TC_Claims where billid ='" + SqlText(info.BillId) + "' and state!='-1'");
                    if (dtClaim.Rows[0][0].ToString().ToInt32() > 0)
                    {
                        throw new Exception("该票存在未处理赔付");
                    }

                    #region 当前调查完成，生成理赔信息
                    int ClaimsId = 0;
                    if (dcover)
                    {
                        // Takes the end-of-investigation time from the database clock via "select
                        // getdate()", converted through its string form.
                        info.DCOverTime = Instance.SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime();
                    }
                    if (overruled)
                    {
                        // For a new claim the surveyor also becomes the acceptor, with the survey
                        // time as the acceptance time.
                        info.OverruledPerson = info.SurveyPerson;
                        info.OverruledTime = info.SurveyTime;
                    }
                    // Insert2 returns the new ID, and 0 is treated as failure. Details and
                    // holdbacks below need this ID.
                    ClaimsId = this.Insert2(info, tran);
                    if (ClaimsId == 0)
                        throw new Exception("");

                    // For a new claim, every detail gets an open holdback right away, whether or
                    // not dowithFinance is set.
                    foreach (ClaimsDetailInfo detailInfo in list)
                    {
                        detailInfo.CliamsId = ClaimsId;
                        if (!ClaimsDetail.Instance.Insert(detailInfo, tran))
                            throw new Exception();
                        //进行预扣处理
                        sql = "insert into TC_ClaimsDetailYK values('" + ClaimsId + "','" + SqlText(detailInfo.DutyType) + "','" + SqlText(detailInfo.DutyId) + "','" + SqlText(detailInfo.DutyPerson) + "','" + detailInfo.DutyCost + "',getdate(),'0','" + SqlText(detailInfo.DutyName) + "','" + SqlText(detailInfo.DutyPersonName) + "')";
                        if (!(this.SqlExecute(sql, tran) > 0))
                            throw new Exception();
                    }
                    // Set so that the holdback flow record below can be written for a new claim.
                    isUpdateDoubleWithFinance = true;
                    #endregion
                }
                // The same directsinfo object is inserted here and then changed and inserted up to
                // two more times, so the caller's object ends up holding the last values written.
                if (!FreightClaimDirects.Instance.Insert(directsinfo, tran))
                    throw new Exception("理赔流向插入失败");
                // A report-type flow gets a second, investigation flow. Its Description is
                // SurveyResult up to the first '(': "货损(详见附件)" gives "货损". If there is no '('
                // IndexOf returns -1 and Substring throws; a null SurveyResult also throws. Either
                // way the call rolls back and returns an Error string.
                if (directsinfo.DirectName == "理赔报案" && info.SurveyResult != "")
                {
                    directsinfo.DirectName = "理赔调查";
                    directsinfo.Description = info.SurveyResult.Substring(0, info.SurveyResult.IndexOf('('));
                    if (!FreightClaimDirects.Instance.Insert(directsinfo, tran))
                        throw new Exception("理赔调查流向插入失败");
                }
                // Logs a holdback flow only when there are details, finance handling is on, and
                // holdbacks were actually created.
                if (list.Count > 0 && dowithFinance != false && isUpdateDoubleWithFinance)
                {
                    directsinfo.DirectName = "理赔预扣";
                    // ReportTime is converted to a string and back, then formatted as yyyy年MM月,
                    // giving a description such as 预扣<year>年<month>月工资.
                    directsinfo.Description = "预扣" + info.ReportTime.ToString().ToDateTime().ToString("yyyy年MM月") + "工资";
                    if (!FreightClaimDirects.Instance.Insert(directsinfo, tran))
                        throw new Exception("理赔预扣流向插入失败");
                }
                tran.Commit();
                return "";
            }
            catch (Exception ex)
            {
                tran.Rollback();
                // throw new Exception("") produces just "Error:". A parameterless exception
                // carries .NET's default message.
                return "Error:" + ex.Message;
            }
            finally
            {
                if (tran != null) tran.Dispose();
            }
        }

        public bool CreateQuickClaim(ClaimsInfo info, FreightClaimDirectsInfo directsinfo, string billID)
        {
            // Turns a claim into a quick claim: it resets both audit states to 未审核 and TransState
            // to 0 and sets State 11. It then writes the full row by ID and adds a flow record,
            // both in one transaction.
            DbTransaction tran = CreateTransaction();
            try
            {
                info.AuditStateRecord = "未审核";
                info.AuditStatePic = "未审核";
                info.IsQuickClaims = "1";
                info.TransState = "0";
                info.State = 11;
                // The full-row update means every other field in info overwrites the stored row,
                // so info must hold the current values.
                bool isSuccess = Instance.Update(info, info.ID, tran);
                if (!isSuccess)
                    throw new Exception();
                isSuccess = FreightClaimDirects.Instance.Insert(directsinfo, tran);
                if (!isSuccess)
                    throw new Exception();

                tran.Commit();
                return true;
            }
            catch (Exception)
            {
                tran.Rollback();
                return false;
            }
            finally
            {
                if (tran != null) tran.Dispose();
            }
        }

        public bool CreateClaim(ClaimsInfo info, FreightClaimDirectsInfo directsinfo, string billID)
        {
            // Generates the payout order for a claim in state 0. It books station responsibility
            // charges and the offset amount, releases open holdbacks and adds a flow record. The
            // quick-claim path also returns ClaimCost to the fund record and the pool.
            DbTransaction tran = CreateTransaction();
            try
            {
                // CliamReason is copied from the stored SurveyResult by the database itself.
                // AuditStateRecord becomes 已审核.
                string sqlClaimUpdate = "update TC_Claims set State='1',CliamReason=SurveyResult,ClaimPerson='" + SqlText(info.ClaimPerson) + "',ClaimTime=getdate(),AuditStateRecord='已审核' where ClaimId='" + SqlText(info.ClaimId) + "' and state='0'";
                // Only an empty string triggers this; a null ClaimPlace takes the state 1 path.
                // This path also fills the picture audit state and the auditor, who is the order
                // creator.
                if (info.ClaimPlace == "") //如果没有赔付地则理赔状态变为2
                    sqlClaimUpdate = "update TC_Claims set State='2',CliamReason=SurveyResult,ClaimPerson='" + SqlText(info.ClaimPerson) + "',ClaimTime=getdate(),AuditStateRecord='已审核',AuditStatePic='已审核',AuditPerson='" + SqlText(info.ClaimPerson) + "',AuditDate=getdate() where ClaimId='" + SqlText(info.ClaimId) + "' and state='0'";
                string claimPerson = info.ClaimPerson;
                // Replaces info with the stored row, so the rest of the method works on database
                // values and keeps only ClaimPerson from the caller.
                info = FindSingle("ClaimId='" + SqlText(info.ClaimId) + "'", tran);
                info.ClaimPerson = claimPerson;

                string strQuick = "";
                // Quick claims whose TransState is 3 get a simpler update to state 2. The update
                // still requires state 0, so it affects nothing unless the row is at 0.
                if (info.IsQuickClaims == "1" && info.TransState == "3")
                {
                    strQuick = "快速理赔";
                    sqlClaimUpdate = "update TC_Claims set State='2',ClaimTime=getdate() where ClaimId='" + SqlText(info.ClaimId) + "' and state='0'";
                    DateTime now = Instance.SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime();
                    //理赔单生成时，退回基金
                    BfFundRecordInfo bfInfo = new BfFundRecordInfo();
                    bfInfo.AddTime = now;
                    // Keeps the last '-'-separated part of OperFullName: "A-B-C" gives "C", and a
                    // name without '-' is kept whole.
                    bfInfo.OperName = directsinfo.OperFullName.Split('-')[directsinfo.OperFullName.Split('-').Length - 1];
                    bfInfo.SumMoney = info.ClaimCost;
                    bfInfo.BillID = info.BillId;
                    bfInfo.ClaimBill = info.ClaimId;
                    bfInfo.Remark = "退回基金：理赔单" + info.ClaimId;
                    if (!BfFundRecord.Instance.Insert(bfInfo, tran))
                        throw new Exception();
                    // The no-op update takes exclusive locks that are held until commit or
                    // rollback. A concurrent transaction doing the same read-modify-write on the
                    // pool therefore waits instead of overwriting this one's total.
                    Instance.SqlExecute("update TFin_BfFundPool set SumFund=SumFund", tran);//锁定资金池
                    // Reads the first pool row; no pool row aborts the whole call.
                    BfFundPoolInfo bfPoolInfo = BfFundPool.Instance.FindFirst(tran);
                    if (bfPoolInfo == null)
                        throw new Exception();
                    // Adds the claim cost back: a pool of 1000 plus ClaimCost 150 gives 1150. The
                    // result of the following Update is not checked.
                    bfPoolInfo.SumFund = bfPoolInfo.SumFund + bfInfo.SumMoney;
                    BfFundPool.Instance.Update(bfPoolInfo, bfPoolInfo.ID, tran);

                }

                // The state-guarded update runs after the fund writes. If the claim is no longer
                // in state 0, zero rows match and the throw also undoes the fund record and pool
                // change.
                int rtn = this.SqlExecute(sqlClaimUpdate, tran);
                if (!(rtn > 0))
                    throw new Exception();
                // info.ID comes from the stored row. Only details whose DutyType is 网点 produce
                // ledger rows.
                DataTable dt1 = ClaimsDetail.Instance.FindToDataTable("CliamsId='" + info.ID + "'", tran);
                DataRow[] dr = dt1.Select("(DutyType='网点')");


                for (int i = 0; i < dr.Length; i++)
                {
                    // Charges each responsible station its DutyCost as a positive CostFee, in
                    // contrast to ConfirmClaim's negative payout entry. Example: DutyCost 80 gives
                    // CostFee 80 with remark 扣<billID>责任金额, prefixed by 快速理赔 for quick claims.
                    string strInsertFinace = "insert into TFin_CostAccount ([DeptType],[StationID],[Code],[CostFee],[Remark],[OperName],[OperDate],[State],[Auditer],[AuditDate],[BusinessID],FeeType) values('网点','" + SqlText(dr[i]["DutyId"].ToString()) + "','003'," + Convert.ToDecimal(dr[i]["DutyCost"]) + ",'" + strQuick + "扣" + SqlText(billID) + "责任金额','" + SqlText(info.ClaimPerson) + "',getdate(),'1','" + SqlText(info.ClaimPerson) + "',getdate()," + info.ID + ",'0');";
                    if (!(CostAccount.Instance.SqlExecute(strInsertFinace, tran) > 0))
                        throw new Exception();
                }

                // The offset is booked only when both the station and a non-zero amount are
                // present, as a negative amount: ReverseMoney 30 gives -30.
                if (info.ReverseStation != "" && info.ReverseMoney != 0)
                {
                    string strInsertFinace = "insert into TFin_CostAccount ([DeptType],[StationID],[Code],[CostFee],[Remark],[OperName],[OperDate],[State],[Auditer],[AuditDate],[BusinessID],FeeType) values('网点','" + SqlText(info.ReverseStation) + "','003',-" + info.ReverseMoney + ",'返" + SqlText(billID) + "冲账金额','" + SqlText(info.ClaimPerson) + "',getdate(),'1','" + SqlText(info.ClaimPerson) + "',getdate()," + info.ID + ",'0');";
                    if (!(CostAccount.Instance.SqlExecute(strInsertFinace, tran) > 0))
                        throw new Exception();
                }
                //还原预扣款金额

                DataTable dt = Instance.SqlTable("select * from TC_ClaimsDetailYK where CliamsId='" + info.ID + "' and DutyState='0' and DutyCost>0", tran);
                // Releases holdbacks the same way as CLClaim: a negated reversal row for each open
                // one, then the originals marked 1.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    sqlClaimUpdate = "insert into TC_ClaimsDetailYK values('" + info.ID + "','" + SqlText(dt.Rows[i]["DutyType"].ToString()) + "','" + SqlText(dt.Rows[i]["DutyId"].ToString()) + "','" + SqlText(dt.Rows[i]["DutyPerson"].ToString()) + "','-" + dt.Rows[i]["DutyCost"].ToString() + "',getdate(),'1','" + SqlText(dt.Rows[i]["DutyName"].ToString()) + "','" + SqlText(dt.Rows[i]["DutyPersonName"].ToString()) + "')";
                    if (!(this.SqlExecute(sqlClaimUpdate, tran) > 0))
                        throw new Exception();
                }
                sqlClaimUpdate = "update TC_ClaimsDetailYK set DutyState='1' where CliamsId='" + info.ID + "' and DutyState='0' and DutyCost>0";
                // The row count is not checked, since a claim may have had no open holdbacks.
                this.SqlExecute(sqlClaimUpdate, tran);


                // Written last, so no flow record survives unless every ledger and holdback step
                // succeeded.
                if (!FreightClaimDirects.Instance.Insert(directsinfo, tran))
                    throw new Exception();
                tran.Commit();
                return true;
            }
            catch (Exception)
            {
                tran.Rollback();
                return false;
            }
            finally
            {
                if (tran != null) tran.Dispose();
            }
        }
        public bool XDClaim(ClaimsInfo info, FreightClaimDirectsInfo directsinfo, string billID)
        {
            DbTransaction tran = CreateTransaction();
            try
            {
                // Cancels only a claim still in state 0. It records who cancelled it, when and
                // why, and any other state affects no row and returns false.
                string sqlClaimUpdate = "update TC_Claims set State='-1',CancelPerson='" + SqlText(info.CancelPerson) + "',CancelTime=getdate(),CancelRemark='" + SqlText(info.CancelRemark) + "' where ClaimId='" + SqlText(info.ClaimId) + "' and state='0'";
                int rtn = this.SqlExecute(sqlClaimUpdate, tran);
                if (!(rtn > 0))
                    throw new Exception();
                // The subquery finds the claim's ID by ClaimId and uses '=', so SQL Server raises
                // an error if the ClaimId matches more than one row, and the call rolls back.
                DataTable dt = Instance.SqlTable("select * from TC_ClaimsDetailYK where CliamsId=(select id from TC_Claims where ClaimId='" + SqlText(info.ClaimId) + "') and DutyState='0' and DutyCost>0", tran);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Same reversal pattern as CLClaim: each open holdback gets a negated row with
                    // DutyState 1.
                    sqlClaimUpdate = "insert into TC_ClaimsDetailYK values('" + dt.Rows[i]["CliamsId"].ToString() + "','" + SqlText(dt.Rows[i]["DutyType"].ToString()) + "','" + SqlText(dt.Rows[i]["DutyId"].ToString()) + "','" + SqlText(dt.Rows[i]["DutyPerson"].ToString()) + "','-" + dt.Rows[i]["DutyCost"].ToString() + "',getdate(),'1','" + SqlText(dt.Rows[i]["DutyName"].ToString()) + "','" + SqlText(dt.Rows[i]["DutyPersonName"].ToString()) + "')";
                    if (!(this.SqlExecute(sqlClaimUpdate, tran) > 0))
                        throw new Exception();
                }
                // Marks the originals as settled after the loop; zero rows is allowed.
                sqlClaimUpdate = "update TC_ClaimsDetailYK set DutyState='1' where CliamsId=(select id from TC_Claims where ClaimId='" + SqlText(info.ClaimId) + "') and DutyState='0' and DutyCost>0";
                this.SqlExecute(sqlClaimUpdate, tran);

                if (!FreightClaimDirects.Instance.Insert(directsinfo, tran))
                    throw new Exception();
                tran.Commit();
                return true;
            }
            catch (Exception)
            {
                tran.Rollback();
                return false;
            }
            finally
            {
                if (tran != null) tran.Dispose();
            }
        }
        public bool CZClaim(Dictionary<string, string> dict, FreightClaimDirectsInfo directsinfo)
        {
            // Takes its input from dict: "@ClaimID" is always required, "@OperType" selects the
            // branch, and "@OperName" is needed only when a state 2 claim is reversed. A missing
            // required key throws KeyNotFoundException inside the try, which returns false. Every
            // branch ends with one flow record.
            DbTransaction tran = CreateTransaction();
            try
            {
                // Loads the stored claim first; the default branch reads its State, TransState,
                // amounts and stations.
                ClaimsInfo info = this.FindSingle("ClaimId='" + SqlText(dict["@ClaimID"].ToString()) + "'", tran);
                if (dict.ContainsKey("@OperType") && dict["@OperType"].ToString() == "BH")
                {
                    // "BH" clears only DCOverTime on a state 0 claim, reopening its investigation.
                    string sql = "update TC_Claims set DCOverTime=null where ClaimId='" + SqlText(info.ClaimId) + "' and state=0";
                    int rows = this.SqlExecute(sql, tran);
                    if (rows <= 0)
                        throw new Exception();
                }
                else if (dict.ContainsKey("@OperType") && dict["@OperType"].ToString() == "BHPic")
                {
                    // "BHPic" sends a state 2 claim back to 1 with its picture audit 已驳回 and
                    // TransState reset to 0, so AuditClaimPic can run again.
                    string sql = "update TC_Claims set state='1',AuditStatePic='已驳回',TransState='0' where ClaimId='" + SqlText(info.ClaimId) + "' and state=2";
                    int rows = this.SqlExecute(sql, tran);
                    if (rows <= 0)
                        throw new Exception();

                }
                else if (dict.ContainsKey("@OperType") && dict["@OperType"].ToString() == "BHQuick")           //整个流程变回到未处理
                {
                    // Sends a state 11 claim back to 0 as an ordinary claim, with record audit
                    // reset and picture audit rejected.
                    string sql = "update TC_Claims set IsQuickClaims='0',state='0',AuditStatePic='已驳回',AuditStateRecord='未审核',TransState='0' where ClaimId='" + SqlText(info.ClaimId) + "' and state=11";
                    int rows = this.SqlExecute(sql, tran);
                    if (rows <= 0)
                        throw new Exception();

                }
                else if (dict.ContainsKey("@OperType") && dict["@OperType"].ToString() == "BHQuickClaimsPic")           //整个流程变回到未处理
                {
                    // Same statement as the "BHQuick" branch.
                    string sql = "update TC_Claims set IsQuickClaims='0',state='0',AuditStatePic='已驳回',AuditStateRecord='未审核',TransState='0' where ClaimId='" + SqlText(info.ClaimId) + "' and state=11";
                    int rows = this.SqlExecute(sql, tran);
                    if (rows <= 0)
                        throw new Exception();
                }
                else
                {
                    // The default branch reverses a claim only in state 1 or 2 and only before
                    // TransState reaches 2 or 3.
                    if (info.State != 1 && info.State != 2)
                        throw new Exception();
                    if (info.TransState == "2" || info.TransState == "3")
                        throw new Exception();

                    // The WHERE clause repeats the state check, and 冲正销单 is appended to any
                    // existing CancelRemark.
                    string sql = "update TC_Claims set State='-1',CancelTime=getdate(),CancelRemark=isnull(CancelRemark,'')+'冲正销单' where ClaimId='" + SqlText(info.ClaimId) + "' and state in(1,2)";
                    int rows = this.SqlExecute(sql, tran);
                    if (rows <= 0)
                        throw new Exception();
                    DataTable dt1 = ClaimsDetail.Instance.FindToDataTable("CliamsId='" + info.ID + "'", tran);
                    DataRow[] dr = dt1.Select("(DutyType='网点')");

                    for (int i = 0; i < dr.Length; i++)
                    {
                        // Mirrors CreateClaim's station charges with the opposite sign: a charge
                        // of 80 is returned as -80, with remark 冲正返.
                        string strInsertFinace = "insert into TFin_CostAccount ([DeptType],[StationID],[Code],[CostFee],[Remark],[OperName],[OperDate],[State],[Auditer],[AuditDate],[BusinessID],FeeType) values('网点','" + SqlText(dr[i]["DutyId"].ToString()) + "','003',-" + Convert.ToDecimal(dr[i]["DutyCost"]) + ",'冲正返" + SqlText(info.BillId) + "责任金额','" + SqlText(info.ClaimPerson) + "',getdate(),'1','" + SqlText(info.ClaimPerson) + "',getdate()," + info.ID + ",'0');";
                        if (!(CostAccount.Instance.SqlExecute(strInsertFinace, tran) > 0))
                            throw new Exception();
                    }
                    if (info.ReverseStation != "" && info.ReverseMoney != 0)
                    {
                        // Undoes CreateClaim's offset entry: ReverseMoney 30 was booked as -30 and
                        // is now booked as +30.
                        string strInsertFinace = "insert into TFin_CostAccount ([DeptType],[StationID],[Code],[CostFee],[Remark],[OperName],[OperDate],[State],[Auditer],[AuditDate],[BusinessID],FeeType) values('网点','" + SqlText(info.ReverseStation) + "','003',+" + info.ReverseMoney + ",'冲正扣" + SqlText(info.BillId) + "冲账金额','" + SqlText(info.ClaimPerson) + "',getdate(),'1','" + SqlText(info.ClaimPerson) + "',getdate()," + info.ID + ",'0');";
                        if (!(CostAccount.Instance.SqlExecute(strInsertFinace, tran) > 0))
                            throw new Exception();
                    }
                    directsinfo.DirectName = "生成赔付单冲正";
                    // Only a state 2 claim has the payout entry from ConfirmClaim, so +ClaimCost
                    // is booked at ClaimPlace: 150 offsets the earlier -150. The flow name then
                    // changes to 付款确认冲正.
                    if (info.State == 2)
                    {
                        string strInsertFinace = "insert into TFin_CostAccount ([DeptType],[StationID],[Code],[CostFee],[Remark],[OperName],[OperDate],[State],[Auditer],[AuditDate],[BusinessID],FeeType) values('网点','" + SqlText(info.ClaimPlace) + "','003'," + info.ClaimCost + ",'冲正扣" + SqlText(info.BillId) + "赔付金额','" + SqlText(dict["@OperName"].ToString()) + "',getdate(),'1','" + SqlText(dict["@OperName"].ToString()) + "',getdate()," + info.ID + ",'0');";
                        if (!(CostAccount.Instance.SqlExecute(strInsertFinace, tran) > 0))
                            throw new Exception();
                        directsinfo.DirectName = "付款确认冲正";
                    }
                }

                // All branches share this final flow record; directsinfo.DirectName has been
                // overwritten only in the default branch.
                if (!FreightClaimDirects.Instance.Insert(directsinfo, tran))
                    throw new Exception();
                tran.Commit();
                return true;
            }
            catch (Exception)
            {
                tran.Rollback();
                return false;
            }
            finally
            {
                if (tran != null) tran.Dispose();
            }
        }

        //审核发送的图片、录入并收款确认
        public bool AuditClaimPic(Dictionary<string, string> dict, FreightClaimDirectsInfo directsinfo)
        {
            // Updates the payee details of a claim and, depending on "@Type", approves its picture
            // or quick claim, then adds a flow record. The default statement at 761 always reads
            // "@ClaimantType", "@PayeePaper", "@PayBank", "@PayCardName", "@PayBankCard",
            // "@PayeeMemo", "@FullName" and "@ClaimID", even when a branch replaces it. So all of
            // these keys must be present, and the branches also need "@HYCard".
            DbTransaction tran = CreateTransaction();

            try
            {
                // Default path: a claim in state 1 whose picture is 未审核 or 已驳回 and whose
                // TransState is null or 0 moves to state 2 with its picture approved and
                // TransState 1. Any other row is left untouched and the call returns false.
                string sqlClaimUpdate = "update TC_Claims set State='2',ClaimantType='" + SqlText(dict["@ClaimantType"].ToString()) + "',PayeePaper='" + SqlText(dict["@PayeePaper"].ToString()) + "',PayBank='" + SqlText(dict["@PayBank"].ToString()) + "',PayCardName='" + SqlText(dict["@PayCardName"].ToString()) + "',PayBankCard='" + SqlText(dict["@PayBankCard"].ToString()) + "',PayeeMemo='" + SqlText(dict["@PayeeMemo"].ToString()) + "',AuditStatePic='已审核',AuditPerson='" + SqlText(dict["@FullName"].ToString()) + "',AuditDate=getdate(),TransState='1' where ClaimId='" + SqlText(dict["@ClaimID"].ToString()) + "' and state='1' and AuditStatePic in ('未审核','已驳回') and isnull(TransState,'0')='0'";
                // "uploadpic" updates only claimant and payee fields plus HYCard, for any state
                // except 2, without changing audit or transfer status.
                if (dict.ContainsKey("@Type") && dict["@Type"].ToString() == "uploadpic")
                {
                    //上传时会更改索赔人信息
                    //上传图片只修改索赔人信息，不更改审核状态
                    sqlClaimUpdate = "update TC_Claims set ClaimantType='" + SqlText(dict["@ClaimantType"].ToString()) + "',PayeePaper='" + SqlText(dict["@PayeePaper"].ToString()) + "',PayBank='" + SqlText(dict["@PayBank"].ToString()) + "',PayCardName='" + SqlText(dict["@PayCardName"].ToString()) + "',PayBankCard='" + SqlText(dict["@PayBankCard"].ToString()) + "',PayeeMemo='" + SqlText(dict["@PayeeMemo"].ToString()) + "',HYCard='" + SqlText(dict["@HYCard"].ToString()) + "' where ClaimId='" + SqlText(dict["@ClaimID"].ToString()) + "' and state!='2' and AuditStatePic in ('未审核','已驳回') and isnull(TransState,'0')='0'";

                }
                // A separate if rather than else-if; since "@Type" holds one value, at most one
                // branch applies. "SHQuick" approves both audits and sets TransState 1 without
                // changing State.
                if (dict.ContainsKey("@Type") && dict["@Type"].ToString() == "SHQuick")
                {
                    sqlClaimUpdate = "update TC_Claims set ClaimantType='" + SqlText(dict["@ClaimantType"].ToString()) + "',PayeePaper='" + SqlText(dict["@PayeePaper"].ToString()) + "',PayBank='" + SqlText(dict["@PayBank"].ToString()) + "',PayCardName='" + SqlText(dict["@PayCardName"].ToString()) + "',PayBankCard='" + SqlText(dict["@PayBankCard"].ToString()) + "',PayeeMemo='" + SqlText(dict["@PayeeMemo"].ToString()) + "',HYCard='" + SqlText(dict["@HYCard"].ToString()) + "',TransState='1',AuditStateRecord='已审核',AuditStatePic='已审核',AuditPerson='" + SqlText(dict["@FullName"].ToString()) + "',AuditDate=getdate() where ClaimId='" + SqlText(dict["@ClaimID"].ToString()) + "' and state!='2' and AuditStatePic in ('未审核','已驳回') and isnull(TransState,'0')='0'";

                }
                // Every variant requires at least one matched row; zero rolls back and returns
                // false before the flow record is written.
                int rows = this.SqlExecute(sqlClaimUpdate, tran);
                if (rows <= 0)
                    throw new Exception();


                if (!FreightClaimDirects.Instance.Insert(directsinfo, tran))
                    throw new Exception();
                tran.Commit();
                return true;
            }
            catch (Exception)
            {
                tran.Rollback();
                return false;
            }
            finally
            {
                if (tran != null) tran.Dispose();
            }
        }
    }
}
