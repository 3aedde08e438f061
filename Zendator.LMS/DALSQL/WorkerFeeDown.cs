/*
 * Stores wage download batches in table TFin_WorkerFeeDown and runs the two-step transfer workflow
 * for loader fee records. CreateFeeDown either opens a batch or signs one back. Opening writes one
 * header, one TFin_WorkerDownDetail row per selected fee record, and moves those records from 待转账
 * to 已下载. Signing back splits a batch's records into passed and failed sets. All statements of one
 * call share a single transaction, so any failure rolls every one of them back and the call
 * returns "0".
 */
namespace Zendator.LMS.DALSQL
{
    using Zendator.LMS.Entity;
    using Zendator.LMS.IDAL;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.Framework.Commons;
    using System;
    using System.Text;
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Linq;

    public class WorkerFeeDown : BaseDALSQL<WorkerFeeDownInfo>, IWorkerFeeDown
    {
        /// <summary>
        /// Each access builds a new object. CreateFeeDown calls through it, and every such call is
        /// handed the same transaction explicitly.
        /// </summary>
        public static WorkerFeeDown Instance
        {
            get { return new WorkerFeeDown(); }
        }

        public WorkerFeeDown()
            : base("TFin_WorkerFeeDown", "ID")
        {
        }

        /// <summary>
        /// 将SmartDataReader转换为对象
        /// </summary>
        /// <param name="dataReader"></param>
        /// <returns></returns>
        protected override WorkerFeeDownInfo DataReaderToEntity(IDataReader dataReader)
        {
            // Reads one batch header by column name, including the SumBill and SumPutOut totals
            // and the signed-back PassBill and PassPutOut figures.
            WorkerFeeDownInfo entity = new WorkerFeeDownInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            entity.ID = dr.GetInt32("ID");
            entity.HQStation = dr.GetString("HQStation");
            entity.DownBillCode = dr.GetString("DownBillCode");
            entity.DownPerson = dr.GetString("DownPerson");
            entity.DownDate = dr.GetDateTime("DownDate");
            entity.BankType = dr.GetString("BankType");
            entity.IsSigned = dr.GetString("IsSigned");
            entity.Signer = dr.GetString("Signer");
            entity.SignDate = dr.GetDateTime("SignDate");
            entity.SumBill = dr.GetInt32("SumBill");
            entity.SumPutOut = dr.GetDecimal("SumPutOut");
            entity.PassBill = dr.GetInt32("PassBill");
            entity.PassPutOut = dr.GetDecimal("PassPutOut");
            entity.AccountDate = dr.GetDateTime("AccountDate");
            entity.BankState = dr.GetInt32("BankState");
            entity.RepeatTimes = dr.GetInt32("RepeatTimes");
            return entity;
        }

        /// <summary>
        /// 将实体对象转换为哈希表
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override Hashtable GetHashByEntity(WorkerFeeDownInfo obj)
        {
            WorkerFeeDownInfo entity = obj;
            // ID is left out, so the header's key is never written from the entity.
            Hashtable hash = new Hashtable();
            hash.Add("HQStation", entity.HQStation);
            hash.Add("DownBillCode", entity.DownBillCode);
            hash.Add("DownPerson", entity.DownPerson);
            hash.Add("DownDate", entity.DownDate);
            hash.Add("BankType", entity.BankType);
            hash.Add("IsSigned", entity.IsSigned);
            hash.Add("Signer", entity.Signer);
            hash.Add("SignDate", entity.SignDate);
            hash.Add("SumBill", entity.SumBill);
            hash.Add("SumPutOut", entity.SumPutOut);
            hash.Add("PassBill", entity.PassBill);
            hash.Add("PassPutOut", entity.PassPutOut);
            hash.Add("AccountDate", entity.AccountDate);
            hash.Add("BankState", entity.BankState);
            hash.Add("RepeatTimes", entity.RepeatTimes);
            return hash;
        }

        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> _dic = new Dictionary<string, string>();
            _dic.Add("HQStation", "所属分拣"); 
            _dic.Add("DownBillCode", "下载单号"); 
            _dic.Add("DownPerson", "下载人"); 
            _dic.Add("DownDate", "下载时间"); 
            _dic.Add("BankType", "银行类型"); 
            _dic.Add("IsSigned", "是否回签"); 
            _dic.Add("Signer", "回签人"); 
            _dic.Add("SignDate", "回签时间"); 
            _dic.Add("SumBill", "总票数"); 
            _dic.Add("SumPutOut", "总应发放"); 
            _dic.Add("PassBill", "回签票数"); 
            _dic.Add("PassPutOut", "回签应发放"); 
            _dic.Add("AccountDate", "转账日期"); 
            // Unlike the detail table's caption, this one also lists code 9.
            _dic.Add("BankState", "银行状态：0默认， 1 同步运单信息 2已上传文件 3已下载  4银行处理已成功 -1银行处理失败, 9不处理（原来有卡下载)"); 
            _dic.Add("RepeatTimes", "重试次数");
            return _dic;
        }

        public string CreateFeeDown(Dictionary<string, string> dict, FreightEventInfo evenInfo, WorkerFeeDownInfo objInfo, DataTable dt, DataTable dtC)
        {
            using (DbTransaction tran = CreateTransaction())
            {
                int m_excount = 0, insertid = 0;
                string m_sql = "", m_error = "";
                try
                {
                    string m_Str="";
                    // Type 0 opens a batch. Its rows are chosen by the caller's own SQL, which is
                    // run on this transaction.
                    if (dict["@Type"].ToString() == "0")  //下载申请
                    {
                        string downType = dict["@DownType"].ToString(); 

                        DataTable dtFree = SqlTable(dict["@SQL"].ToString(), tran);
                        if (dtFree.Rows.Count > 0)
                        {
                            if (dict.ContainsKey("@RowsCount"))
                            {
                                // When the caller sends the number of rows it showed, a different
                                // count now means the selection changed since display, and the
                                // batch is refused.
                                if (dict["@RowsCount"].ToString().ToInt32(0) != dtFree.Rows.Count)
                                {
                                    throw new Exception("选择的下载信息已经发生更改，请重新选择页面提交");
                                }
                            }

                            for (int i = 0; i < dtFree.Rows.Count; i++)
                            {
                                // Each ID goes through Convert.ToInt64, so the list holds only
                                // numbers. The Substring below drops the trailing comma, for
                                // example "12,15," becomes "12,15".
                                m_Str += Convert.ToInt64(dtFree.Rows[i]["ID"]).ToString() + ",";
                            }
                            m_Str = m_Str.Substring(0, m_Str.Length - 1);

                            // The header is inserted first because its new ID is needed both for
                            // the bill code and for the detail rows.
                            insertid = Instance.Insert2(objInfo, tran);

                            if (insertid > 0)
                            {
                                DateTime systemDate = Convert.ToDateTime(SqlTable("select getdate()", tran).Rows[0][0]);
                                // The bill code is the server date as yyyyMMdd followed by the
                                // header ID. For ID 57, it is that eight-digit date with 57
                                // appended. The value doubles as the return value.
                                m_error = systemDate.ToString("yyyyMMdd") + insertid.ToString(); //生成单号YYYYMMDD+ID
                                m_sql = "update TFin_WorkerFeeDown set DownBillCode='" + m_error + "' where ID=" + insertid;
                                m_excount = Instance.SqlExecute(m_sql, tran);

                                if (m_excount > 0)
                                {
                                    for (int i = 0; i < dtFree.Rows.Count; i++)
                                    {
                                        // Each detail row stores the header ID in its DownBillCode
                                        // column, not the dated bill code. The sign-back branch
                                        // matches on @DownID for this reason. SignState starts at
                                        // N.
                                        m_sql = "insert into TFin_WorkerDownDetail(DownBillCode,WorkerFeeRID,FactMoney,DownPerson,DownDate,SignState,BankName,Account,AccountName) " +
                                            "values ('" + insertid + "','" + dtFree.Rows[i]["ID"].ToString() + "','" + dtFree.Rows[i]["FactMoney"].ToString() + "','" + SqlEscape(dict["@User"].ToString()) + "',getdate(),'N','" +
                                            SqlEscape(dtFree.Rows[i]["BankName"].ToString()) + "','" + SqlEscape(dtFree.Rows[i]["BankCard"].ToString()) + "','" + SqlEscape(dtFree.Rows[i]["CardName"].ToString()) + "')";
                                        if(Instance.SqlExecute(m_sql, tran) <= 0)
                                        {
                                            throw new Exception("");
                                        }
                                    }

                                    evenInfo.Description = "单号:" + m_error + "。";
                                    // The record count must equal the selected row count. If any
                                    // selected record has already left 待转账, the whole batch is
                                    // undone.
                                    m_sql = "update TFin_WorkerFeeRecord set PutState='已下载',DownTime=getdate(),DownOper='" + SqlEscape(dict["@User"].ToString()) + "',SginMemo=isnull(SginMemo,'')+'" + SqlEscape(evenInfo.Description) +
                                        "' where ID in (" + m_Str + ") and PutState='待转账'";
                                    if (Instance.SqlExecute(m_sql, tran) != dtFree.Rows.Count)
                                    {
                                        throw new Exception("");
                                    }
                                }
                                else
                                {
                                    throw new Exception("");
                                }
                            }
                            else
                            {
                                throw new Exception("");
                            }
                        }
                    }
                    else if (dict["@Type"].ToString() == "1") //下载回签
                    {
                        //更新下载表
                        m_sql = "update TFin_WorkerFeeDown set IsSigned=1,Signer='" + SqlEscape(dict["@User"].ToString()) + "',SignDate=getdate(),PassBill='" + SqlEscape(dict["@PassBill"].ToString()) +
                            "',PassPutOut='" + SqlEscape(dict["@PassPutOut"].ToString()) + "',AccountDate='" + SqlEscape(dict["@AccountDate"].ToString()) + "'   where IsSigned=0 and ID='" + SqlEscape(dict["@DownID"].ToString()) + "'";
                        if (Instance.SqlExecute(m_sql, tran) <= 0)
                        {
                            throw new Exception("");
                        }

                        // dt holds the passed fee records. Their records become 已回签 and their
                        // detail rows move from N to Y. The existing evenInfo.Description from the
                        // caller is appended to their memo.
                        if (dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                m_Str += Convert.ToInt64(dt.Rows[i]["ID"]).ToString() + ",";
                            }
                            m_Str = m_Str.Substring(0, m_Str.Length - 1);

                            m_sql = "update TFin_WorkerFeeRecord set PutState='已回签',SignTime=getdate(),SginOper='" + SqlEscape(dict["@User"].ToString()) + "',PutTime=getdate(),PutOper='" + SqlEscape(dict["@User"].ToString()) +
                                "',SginMemo=isnull(SginMemo,'')+'" + SqlEscape(evenInfo.Description) + "。' where ID in(" + m_Str + ") and PutState='已下载'";
                            // These checks only need at least one affected row, not one per ID. A
                            // partial match therefore still passes.
                            if (Instance.SqlExecute(m_sql, tran) <= 0)
                            {
                                throw new Exception("");
                            }

                            m_sql = "update TFin_WorkerDownDetail set SignState='Y',Signer='" + SqlEscape(dict["@User"].ToString()) + "',SignDate=getdate(),AccountDate='" + SqlEscape(dict["@AccountDate"].ToString()) + "' where DownBillCode='" + SqlEscape(dict["@DownID"].ToString()) +
                                "' and WorkerFeeRID in(" + m_Str + ") and SignState='N'";
                            if (Instance.SqlExecute(m_sql, tran) <= 0)
                            {
                                throw new Exception("");
                            }
                        }

                        //未回签成功的单子标记为回签失败
                        
                        string no_Str = "";
                        // dtC holds the failed fee records. Their detail rows become B and their
                        // records become 回签失败 with a memo built from 撤消下载： plus @Memo. The
                        // loaders' bank cards are also marked 异常.
                        if (dtC.Rows.Count > 0)
                        {
                            for (int i = 0; i < dtC.Rows.Count; i++)
                            {
                                no_Str += Convert.ToInt64(dtC.Rows[i]["ID"]).ToString() + ",";
                            }
                            no_Str = no_Str.Substring(0, no_Str.Length - 1);

                            m_sql = "update TFin_WorkerDownDetail set SignState='B',Signer='" + SqlEscape(dict["@User"].ToString()) + "',SignDate=getdate() where DownBillCode='" + SqlEscape(dict["@DownID"].ToString()) + "' and WorkerFeeRID in (" + no_Str + ") and SignState='N'";
                            if (Instance.SqlExecute(m_sql, tran) <= 0)
                            {
                                throw new Exception("");
                            }

                            // This overwrite comes after the passed records were updated, so only
                            // the failed records carry this text.
                            evenInfo.Description = "撤消下载：";
                            if (dict.ContainsKey("@Memo"))
                            {
                                evenInfo.Description += dict["@Memo"].ToString();
                            }
                            m_sql = "update TFin_WorkerFeeRecord set PutState='回签失败',SignTime=getdate(),SginOper='" + SqlEscape(dict["@User"].ToString()) + "',SginMemo=isnull(SginMemo,'')+'" +
                                SqlEscape(evenInfo.Description) + "' where ID in(" + no_Str + ") and PutState='已下载'";
                            if (Instance.SqlExecute(m_sql, tran) <= 0)
                            {
                                throw new Exception("");
                            }

                            //将银行卡变为异常状态
                            m_sql = "update TFin_WorkerBankCardInfo set Status='异常' where ID in (select WorkerID from TFin_WorkerFeeRecord where ID in(" + no_Str + "))";
                            // If none of the failed records' WorkerID values matches a card, no
                            // rows change, and the entire sign-back is rolled back.
                            if (Instance.SqlExecute(m_sql, tran) <= 0)
                            {
                                throw new Exception("");
                            }
                        }
                        
                    }
                    // Commit happens only after every step succeeded. An empty exception message
                    // still reaches the catch, which rolls back.
                    tran.Commit();
                    return m_error;
                }
                catch (Exception)
                {
                    tran.Rollback();
                    return "0";
                }
            }
        }

        private static string SqlEscape(string value)
        {
            // Doubles each single quote so that the value can sit inside a quoted SQL literal. A
            // null value gives null, which the string concatenation above turns into empty text.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
