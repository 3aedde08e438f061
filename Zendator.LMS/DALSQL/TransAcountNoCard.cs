/*
 * Reads and writes transfer-bill headers in TFin_TransAcountNoCard and moves them through their
 * states together with the detail rows in TFin_TransAcountDetail and the settlement rows in
 * TF_FreightTakeBalance. The base class calls DataReaderToEntity and GetHashByEntity to map rows,
 * and GetColumnNameAlias supplies display captions. Each write method opens one transaction and
 * runs its steps in a fixed order. It throws on the first step that reports failure, then either
 * commits and returns "OK" or rolls back and returns the exception message. String values pasted
 * into SQL text pass through EscapeSql, and comma-separated id lists pass through ToIdList.
 */
using System; 
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Text;
using Zendator;
using Zendator.LMS;
using Zendator.LMS.IDAL;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// TransAcountNoCardInfo数据访问类(基于SQL)。
    /// </summary>
    public class TransAcountNoCard:BaseDALSQL<TransAcountNoCardInfo>, ITransAcountNoCard
    {
        #region 实例
        /// <summary>
        /// Every read builds a fresh instance, so callers of Instance share no state; GetTransBill
        /// and HandPutOutTransBillCode use it to run queries, and HandPutOutTransBillCode passes
        /// its own transaction along.
        /// </summary>
        public static TransAcountNoCard Instance
        {
            get
            {
                return new TransAcountNoCard();
            }
        }
        #endregion
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public TransAcountNoCard() :base("TFin_TransAcountNoCard", "ID")
        {
        }
        #endregion

        #region 将IDataReader的数据填充到实体类中。 DataReaderToEntity
        /// <summary>
        /// 将IDataReader的数据填充到实体类中。
        /// </summary>
        /// <param name="dataReader">实例化的TransAcountNoCardInfo</param>
        /// <returns>返回填充后的TransAcountNoCardInfo</returns>
        protected override TransAcountNoCardInfo DataReaderToEntity(IDataReader dataReader)
        {
           // Builds one entity from the current reader row; the column names read here must match
           // those written by GetHashByEntity, plus ID, which only flows from the database into
           // the entity.
           TransAcountNoCardInfo entity = new TransAcountNoCardInfo();
           SmartDataReader reader = new SmartDataReader(dataReader);
           
            entity.ID = reader.GetInt32("ID");
            entity.HQStation = reader.GetString("HQStation");
            entity.CommisonObject = reader.GetString("CommisonObject");
            entity.TransBillStation = reader.GetString("TransBillStation");
            entity.TransBillCode = reader.GetString("TransBillCode");
            entity.IDCard = reader.GetString("IDCard");
            entity.BankType = reader.GetString("BankType");
            entity.BankCardNo = reader.GetString("BankCardNo");
            entity.BankCardName = reader.GetString("BankCardName");
            entity.TransPerson = reader.GetString("TransPerson");
            entity.TransDate = reader.GetDateTime("TransDate");
            entity.BillState = reader.GetString("BillState");
            entity.Signer = reader.GetString("Signer");
            entity.SignDate = reader.GetDateTime("SignDate");
            entity.SumBill = reader.GetInt32("SumBill");
            entity.SumCommision = reader.GetDecimal("SumCommision");
            entity.SumPoundage = reader.GetDecimal("SumPoundage");
            entity.SumDKCarriage = reader.GetDecimal("SumDKCarriage");
            entity.SumPutOut = reader.GetDecimal("SumPutOut");
            entity.SignMemo = reader.GetString("SignMemo");
            entity.Downer = reader.GetString("Downer");
            entity.DownTime = reader.GetDateTime("DownTime");
            entity.DownBillCode = reader.GetDecimal("DownBillCode");
            entity.Passer = reader.GetString("Passer");
            entity.PassTime = reader.GetDateTime("PassTime");
            entity.FailedMemo = reader.GetString("FailedMemo");
            entity.TransSuccededDate = reader.GetDateTime("TransSuccededDate");
            entity.Modifier = reader.GetString("Modifier");
            entity.ModifyTime = reader.GetDateTime("ModifyTime");
            entity.ModifyMemo = reader.GetString("ModifyMemo");
            entity.OldBankType = reader.GetString("OldBankType");
            entity.OldBankCardNo = reader.GetString("OldBankCardNo");
            entity.ThirdPoundage = reader.GetDecimal("ThirdPoundage");
            entity.Poundage = reader.GetDecimal("Poundage");
            return entity;
        }
        #endregion

        #region 将实体类转换为Hashtable
        /// <summary>
        /// 将实体类转换为Hashtable
        /// </summary>
        /// <param name="obj">要转换的实体类</param>
        /// <returns>存储实体类的Hashtable</returns>
        protected override Hashtable GetHashByEntity(TransAcountNoCardInfo obj)
        {
            // Column-to-value map used for writes; ID is left out, so the key is never among the
            // written values, and each column appears once because Hashtable.Add throws on a
            // duplicate key.
            TransAcountNoCardInfo entity = obj;
            Hashtable ht = new Hashtable();
            ht.Add("HQStation",entity.HQStation);
            ht.Add("CommisonObject",entity.CommisonObject);
            ht.Add("TransBillStation",entity.TransBillStation);
            ht.Add("TransBillCode",entity.TransBillCode);
            ht.Add("IDCard",entity.IDCard);
            ht.Add("BankType",entity.BankType);
            ht.Add("BankCardNo",entity.BankCardNo);
            ht.Add("BankCardName",entity.BankCardName);
            ht.Add("TransPerson",entity.TransPerson);
            ht.Add("TransDate",entity.TransDate);
            ht.Add("BillState",entity.BillState);
            ht.Add("Signer",entity.Signer);
            ht.Add("SignDate",entity.SignDate);
            ht.Add("SumBill",entity.SumBill);
            ht.Add("SumCommision",entity.SumCommision);
            ht.Add("SumPoundage",entity.SumPoundage);
            ht.Add("SumDKCarriage",entity.SumDKCarriage);
            ht.Add("SumPutOut",entity.SumPutOut);
            ht.Add("SignMemo",entity.SignMemo);
            ht.Add("Downer",entity.Downer);
            ht.Add("DownTime",entity.DownTime);
            ht.Add("DownBillCode",entity.DownBillCode);
            ht.Add("Passer",entity.Passer);
            ht.Add("PassTime",entity.PassTime);
            ht.Add("FailedMemo",entity.FailedMemo);
            ht.Add("TransSuccededDate",entity.TransSuccededDate);
            ht.Add("Modifier",entity.Modifier);
            ht.Add("ModifyTime",entity.ModifyTime);
            ht.Add("ModifyMemo",entity.ModifyMemo);
            ht.Add("OldBankType",entity.OldBankType);
            ht.Add("OldBankCardNo",entity.OldBankCardNo);
            ht.Add("ThirdPoundage",entity.ThirdPoundage);
            ht.Add("Poundage",entity.Poundage);
            return ht;
        }
        #endregion
        #region 获取所有字段的别名
        /// <summary>
        /// 获取所有字段的别名
        /// </summary>
        /// <returns>返回字段别名</returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
           // Maps each column name to the Chinese caption shown to users; some captions also spell
           // out code values, such as 0 and 1 for CommisonObject.
           Dictionary<string, string> temp = new Dictionary<string, string>();
           temp.Add("HQStation","所属分拣");
           temp.Add("CommisonObject","发放对象(0正货/1返货)");
           temp.Add("TransBillStation","申请网点");
           temp.Add("TransBillCode","转账单号");
           temp.Add("IDCard","身份证号");
           temp.Add("BankType","银行类型");
           temp.Add("BankCardNo","银行卡号");
           temp.Add("BankCardName","户主姓名");
           temp.Add("TransPerson","申请人");
           temp.Add("TransDate","申请时间");
           temp.Add("BillState","单据状态");
           temp.Add("Signer","审核人");
           temp.Add("SignDate","审核时间");
           temp.Add("SumBill","总票数");
           temp.Add("SumCommision","总代收款");
           temp.Add("SumPoundage","总手续费");
           temp.Add("SumDKCarriage","总代扣运费");
           temp.Add("SumPutOut","总应发放");
           temp.Add("SignMemo","审核原因");
           temp.Add("Downer","下载人");
           temp.Add("DownTime","下载时间");
           temp.Add("DownBillCode","下载单号");
           temp.Add("Passer","回签人");
           temp.Add("PassTime","回签时间");
           temp.Add("FailedMemo","失败原因");
           temp.Add("TransSuccededDate","转账时间");
           temp.Add("Modifier","作废人");
           temp.Add("ModifyTime","作废时间");
           temp.Add("ModifyMemo","作废原因");
           temp.Add("OldBankType","原银行名称");
           temp.Add("OldBankCardNo","原银行卡号");
           temp.Add("ThirdPoundage","下沉手续费合计");
           temp.Add("Poundage","手续费合计");
           return temp;
        }
        #endregion
        #region 自定义函数
        #region 转义SQL字符串
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, for example
        /// a'b becomes a''b; null stays null and concatenates as empty text.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Rebuilds a comma-separated id list as plain integers: each piece is trimmed of spaces
        /// and single quotes and must parse as an int, so " '12', 7 ," yields "12,7" while "12,x"
        /// throws; empty pieces are skipped, and a list with no ids at all also throws.
        /// </summary>
        private static string ToIdList(string ids)
        {
            List<string> result = new List<string>();
            foreach (string part in ids.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string item = part.Trim().Trim('\'').Trim();
                if (item.Length == 0) continue;
                int id;
                if (!int.TryParse(item, out id)) throw new Exception("");
                result.Add(id.ToString());
            }
            if (result.Count == 0) throw new Exception("");
            return string.Join(",", result);
        }
        #endregion

        #region 获取报账明细
        /// <summary>
        /// 获取报账明细
        /// </summary>
        /// <param name="strAccountName">银行卡户名</param>
        /// <param name="strAccountID">银行卡帐号</param>
        /// <param name="strBankName">银行名称</param>
        /// <returns></returns>
        public DataTable GetTransBill(string strID, string strAccountName, string strAccountID, string strBankName,string strState)
        {
            // centerPoundage is Poundage minus StationPoundage (10 and 4 give 6); the columns
            // selected as '' are placeholders that carry no database value.
            string strSql = "Select ID,BillID,SAddress,EAddress,SendDate,TakeDate,SName,SMobile,Payment,Commision,Poundage,StationPoundage,(Poundage-StationPoundage) centerPoundage";
            strSql += ",DKCarriage,SHFValue,FactHitMoney,'' LostState,StartStation,BankName,IDCard,BankCard,'' MemberName,'' State,'' Commisionstate,'' Transtype,'' StationInDate,ScardNum,'' CommisionFreezeState,endstation,LostState,ThirdPoundage,SumPoundage ";
            // A non-empty strID selects by bill id; otherwise rows match on account name, bank
            // name and the last characters of BankCard, as many as strAccountID has, so "1234"
            // compares right(BankCard,4) with '1234'. Both branches filter on strState, and strID
            // must not be null because its Length is read first.
            if (strID.Length > 0) strSql += "from TFin_TransAcountDetail where TransBillID = '" + EscapeSql(strID) + "' and TransState = '" + EscapeSql(strState) + "'";
            else strSql += "from TFin_TransAcountDetail where AccountName = '" + EscapeSql(strAccountName) + "' and BankName = '" + EscapeSql(strBankName) + "' and right(BankCard," + strAccountID.Length + ") = '" + EscapeSql(strAccountID) + "' and TransState = '" + EscapeSql(strState) + "'";  
            return Instance.SqlTable(strSql);
        }
        #endregion

        #region 新增转账单
        /// <summary>
        /// 新增转账单
        /// </summary>
        /// <param name="info">TransAcountNoCardInfo实体类</param>
        /// <param name="list">TransAcountDetailInfo实体类</param>
        /// <returns></returns>
        public string AddTransBill(TransAcountNoCardInfo info, FreightEventInfo evenInfo, List<TransAcountDetailInfo> list, string strWXFailedIDs = null)
        {
            string strSql = "";
            // Created before the try block, so the catch and finally always have a transaction to
            // roll back and dispose.
            DbTransaction trans = CreateTransaction();
            try
            {
                // tId is the header id that details are linked to and that the settlement updates
                // select by; it stays 0 when info is null.
                int tId = 0;
                if (info != null) 
                {
                    // An existing header is updated in place; a new one must have a TransBillCode
                    // not yet stored, and Insert2 must return a non-zero id.
                    if (info.ID > 0)
                    {
                        tId = info.ID;
                        if (!Update(info, info.ID, trans)) throw new Exception();
                    }
                    else 
                    {
                        if (IsExistKey("TransBillCode", info.TransBillCode, trans)) throw new Exception();
                        tId = this.Insert2(info, trans);
                        if (tId == 0) throw new Exception();
                    }
                }

                // On an existing header, state 2 moves linked settlement rows at CommisionState 4
                // to TransState 2 and CommisionState 2, and state 5 moves them back to 0 and 1.
                // This runs before the detail loop because state 5 deletes the details that the
                // subquery relies on.
                if (info != null && (info.BillState == "2" || info.BillState == "5")) //审核状态
                { //审核通过或者作废					
                    if (info.ID > 0 && info.BillState == "2")
                        strSql = "update TF_FreightTakeBalance set TransState='2',CommisionState='2' where BillPkid in (select BillPkid from TFin_TransAcountDetail where TransBillID=" + tId + ") and CommisionState='4'";
                    else if(info.ID > 0 && info.BillState == "5")
                        strSql = "update TF_FreightTakeBalance set TransState='0',CommisionState='1' where BillPkid in (select BillPkid from TFin_TransAcountDetail where TransBillID=" + tId + ") and CommisionState='4'";
                    // Zero affected rows counts as failure and rolls back everything done so far.
                    if (SqlExecute(strSql, trans) <= 0) { throw new Exception(""); }
                }

                // Each detail is tied to the header, then deleted, updated or inserted according
                // to its ID, and an event is logged for its BillPkid.
                foreach (TransAcountDetailInfo model in list)
                {
                    if (info != null) 
                    {
                        model.TransBillID = tId;
                        model.TransBillCode = info.TransBillCode;
                    }
                    
                    if (model.ID > 0)
                    {
                        // State 5 removes existing details instead of updating them.
                        if (info != null && info.BillState == "5")
                        {
                            if (!TransAcountDetail.Instance.Delete(model.ID, trans)) throw new Exception();
                        }
                        else
                        {

                            // When OldBankType is set, the header's new bank type and card number
                            // are copied onto the detail before it is saved.
                            if (info != null && !string.IsNullOrEmpty(info.OldBankType))//只有修改银行名称和账号时账号才被修改
                            {
                                model.BankName = info.BankType;
                                model.BankCard = info.BankCardNo;
                            }
                            if (!TransAcountDetail.Instance.Update(model, model.ID, trans)) throw new Exception();
                        }
                    }
                    else
                    {
                        // Details with an ID of 0 or less are new and are inserted.
                        if (!TransAcountDetail.Instance.Insert(model, trans)) throw new Exception();
                    }

                    if (info != null)
                    {
                        // Events are logged only when a header is present; with a null info the
                        // loop saves details without events.
                        if (!CommonFunction.Instance.AddFreightEventItems(model.BillPkid.ToString(), evenInfo, trans))  throw new Exception("");
                    }
                }

                // For any other state, the listed ids may be deleted first, and the bill's
                // settlement rows then move from CommisionState 1 to 4.
                if (info != null && (info.BillState != "2" && info.BillState != "5"))
                { strSql = "";
                    //如果是修改保存带回WX_failedIDs池里面其它网点的会增加一条新的数据
                    if (info.BillState == "0" &&  !string.IsNullOrEmpty(strWXFailedIDs))
                    {
                        // Only details still at TransState 0 are deleted; ToIdList throws on any
                        // non-numeric id, and deleting nothing rolls back the whole save.
                        strSql = "delete from TFin_TransAcountDetail where ID in (" + ToIdList(strWXFailedIDs) + ") and TransState='0'" ;
                        if (SqlExecute(strSql, trans) <= 0) { throw new Exception(""); }
                    }

                    // Skipped only when info.ID is non-zero and OldBankType is empty. Otherwise
                    // settlement rows at CommisionState 1 move to TransState 1 and CommisionState
                    // 4, and at least one row must move.
                    if (!(info.ID != 0 && string.IsNullOrEmpty(info.OldBankType)))
                    {
                        strSql = "update TF_FreightTakeBalance set TransState='1',CommisionState='4' where BillPkid in (select BillPkid from TFin_TransAcountDetail where TransBillID=" + tId + ") and CommisionState='1'";
                        if (SqlExecute(strSql, trans) <= 0) { throw new Exception(""); }
                    }
                }
                trans.Commit();
                return "OK";
            }
            catch (Exception ex)
            {
                // Every failure ends here, including the empty-message exceptions thrown above, so
                // the caller gets something other than "OK" and nothing is kept.
                trans.Rollback();
                return ex.Message;
            }
            finally
            {
                if (trans != null) trans.Dispose();
            }
        }
        #endregion

        #region 修改转账单号
        /// <summary>
        /// 修改转账单号
        /// </summary>
        /// <param name="info">TransAcountNoCardInfo实体类</param>
        /// <returns></returns>
        public string UpdateTransBillCode(TransAcountNoCardInfo info, string oldTransBillCode, List<TransAcountDetailInfo> list, FreightEventInfo evenInfo)
        {
            string strSql = "";
            // Renames a bill in three steps: update the header, give every detail still carrying
            // oldTransBillCode the new code, then log one event per listed detail. Without a
            // header whose ID is above 0, nothing is written and "OK" is still returned.
            DbTransaction trans = CreateTransaction();
            try
            {
                int tId = 0;
                if (info != null)
                    {
                        if (info.ID > 0)
                        {
                            tId = info.ID;
                             if (!Update(info, info.ID, trans)) throw new Exception();

                             // At least one detail must carry the old code, otherwise the rename
                             // rolls back.
                             strSql = "update TFin_TransAcountDetail set TransBillCode='" + EscapeSql(info.TransBillCode) + "' where TransBillCode='" + EscapeSql(oldTransBillCode) + "'";
                            if (SqlExecute(strSql, trans) <= 0) throw new Exception();

                            // list is used only for its BillPkid values.
                            foreach (TransAcountDetailInfo model in list)
                            {
                                if (!CommonFunction.Instance.AddFreightEventItems(model.BillPkid.ToString(), evenInfo, trans)) throw new Exception("");
                            }
                        }
                    }
                    trans.Commit();
                    return "OK";
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    return ex.Message;
                }
                finally
                {
                    if (trans != null) trans.Dispose();
                }
        }
        #endregion

        #region 转账、拆账单发放
        /// <summary>
        /// 手动发放
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public string HandPutOutTransBillCode(TransAcountNoCardInfo info,FreightEventInfo evenInfo)
        {
            string strSql = "";
            // Handles two payout steps keyed by TransBillCode: state 8 marks a bill at state 4 as
            // handed out, and any other state completes a bill at state 8 as state 7.
            DbTransaction trans = CreateTransaction();
            try
            {
                if (info.BillState == "8")
                {
                    DateTime lastDate; 
                    //用SQLServer服务器端取时间
                    lastDate = Instance.SqlTable("select getdate()",trans).Rows[0][0].ToString().ToDateTime();
                    // The header must currently be in state 4; its BankCardName is overwritten.
                    strSql = "update TFin_TransAcountNoCard set BillState = '8',BankCardName='" + EscapeSql(info.BankCardName) + "' where TransBillCode='" + EscapeSql(info.TransBillCode) + "' and BillState='4'";
                    if (SqlExecute(strSql, trans) <= 0) throw new Exception("");
                    DataTable dt = TransAcountDetail.Instance.FindToDataTable("TransBillCode='" + EscapeSql(info.TransBillCode) + "'", trans);
                    // Builds a comma list of BillPkid values, for example 11,12,13, for
                    // AddFreightEventItems; with no details it passes an empty string.
                    string billPkId = "";
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        billPkId += dt.Rows[i]["BillPkid"].ToString() + ",";
                    }
                    billPkId = billPkId.TrimEnd(',');
                    if (!CommonFunction.Instance.AddFreightEventItems(billPkId, evenInfo, trans)) throw new Exception("");
                }
                else
                {
                    // Before completing, any linked bill whose settlement row is not at
                    // CommisionState 1 blocks the payout.
                    strSql = "select billid from TF_FreightTakeBalance a left join TF_FreightBIll b on a.BillPkid=b.ID where BillPkid in (select BillPkid from TFin_TransAcountDetail where TransBillCode='" + EscapeSql(info.TransBillCode) + "') and CommisionState!='1'";

                    DataTable dtbillid = Instance.SqlTable(strSql, trans);
                    if (dtbillid.Rows.Count > 0)
                    {
                        string str = "";
                        for (int i = 0; i < dtbillid.Rows.Count; i++)
                        {
                            str += dtbillid.Rows[i]["BillID"].ToString() + ",";
                        }
                        str = str.Trim(',');
                        // The blocking BillIDs, joined as for example A1,B2, become the exception
                        // message and so the method's return value.
                        throw new Exception(str); 
                    }

                    DataTable dt = TransAcountDetail.Instance.FindToDataTable("TransBillCode='" + EscapeSql(info.TransBillCode) + "'", trans);
                    // count is the number of details, and the settlement update below must touch
                    // exactly this many rows.
                    int count = dt.Rows.Count;
                    DateTime lastDate;
                    //用SQLServer服务器端取时间
                    lastDate = Instance.SqlTable("select getdate()",trans).Rows[0][0].ToString().ToDateTime();
                    // The header moves from state 8 to 7, and TransSuccededDate is stamped with
                    // the database server's clock as read by getdate().
                    strSql = "update TFin_TransAcountNoCard set BillState = '7',TransSuccededDate='" +lastDate+ "' where TransBillCode='" + EscapeSql(info.TransBillCode) + "' and BillState='8'";
                    if (SqlExecute(strSql, trans) <= 0) throw new Exception("");
                    strSql = "update TF_FreightTakeBalance set CommisionState='3' where BillPkid in (select BillPkid from TFin_TransAcountDetail where TransBillCode='" + EscapeSql(info.TransBillCode) + "') and CommisionState='1' and TransState='1'";
                    // A mismatch rolls back the whole payout, for example 3 details but only 2
                    // settlement rows at CommisionState 1 and TransState 1.
                    if (SqlExecute(strSql, trans) !=count) throw new Exception("");
                    string billPkId = "";
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        billPkId += dt.Rows[i]["BillPkid"].ToString() + ",";
                    }
                    billPkId = billPkId.TrimEnd(',');
                    if (!CommonFunction.Instance.AddFreightEventItems(billPkId, evenInfo, trans)) throw new Exception("");
                }
                trans.Commit();
                return "OK";
            }
            catch (Exception ex)
            {
                trans.Rollback();
                return ex.Message;
            }
            finally
            {
                if (trans != null) trans.Dispose();
            }
        }
        #endregion
        #endregion
    }
}
