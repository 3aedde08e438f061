/*
 * Reads and writes TFin_ClaimCostDownload, the header table for batches of claim collection
 * amounts downloaded for transfer, and drives that batch workflow. BaseDALSQL gets the table name
 * and key, and the row, hashtable and caption overrides supply the column mapping.
 * CreateClaimCostDown either creates a batch or signs one back. A new batch writes a header, then
 * detail rows, then moves claim TransState from 1 to 2, then writes a flow log. A sign-back moves
 * passed claims to TransState 3 and failed ones back to 1. Every step goes through one
 * transaction, so any failing step undoes the whole call.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Text;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
using System.Web.Script.Serialization;

namespace Zendator.LMS.DALSQL
{
    /// <summary>	
    /// TFin_ClaimCostDownload表的数据访问实现
    /// </summary>
   public   class ClaimCostDownload : BaseDALSQL<ClaimCostDownloadInfo>, IClaimCostDownload
   {
	    /// <summary>TFin_ClaimCostDownload表的数据访问静态实例，外部调用这个静态方法完成对TFin_ClaimCostDownload表的真实操作</summary>
        public static ClaimCostDownload Instance
        {
            // Each access builds a fresh object. CreateClaimCostDown calls Instance many times,
            // and each call writes through the transaction it is given.
            get {return new ClaimCostDownload(); }
        }
        /// <summary>
        /// Binds the class to table TFin_ClaimCostDownload with ID as the key column.
        /// </summary>
        public ClaimCostDownload():base("TFin_ClaimCostDownload","ID")   { }  
   
       #region 将读取的数据转换为实体对象
       /// <summary>
        /// 将DataReader读到的数据转换为实体对象“ClaimCostDownloadInfo”
       /// </summary>
       /// <param name="dataReader">数据读取器</param>
       /// <returns>ClaimCostDownloadInfo实体对象</returns>
       protected override ClaimCostDownloadInfo DataReaderToEntity(IDataReader dataReader)
        {
            // Maps one header row. SumBill and SumClaimCost are the batch totals, and PassBill and
            // PassClaimCost are the signed-back part, which the sign-back branch of
            // CreateClaimCostDown writes.
            ClaimCostDownloadInfo entityT =new ClaimCostDownloadInfo();
            SmartDataReader sdr = new SmartDataReader(dataReader);
            entityT.ID=sdr.GetInt32("ID"); 
            entityT.HQStation=sdr.GetString("HQStation"); 
            entityT.DownBillCode=sdr.GetString("DownBillCode"); 
            entityT.DownPerson=sdr.GetString("DownPerson"); 
            entityT.DownDate=sdr.GetDateTime("DownDate"); 
            entityT.BankType=sdr.GetString("BankType"); 
            // IsSigned is read as a string, though the sign-back writes it as 1 and filters on 0.
            entityT.IsSigned=sdr.GetString("IsSigned"); 
            entityT.Signer=sdr.GetString("Signer"); 
            entityT.SignDate=sdr.GetDateTime("SignDate"); 
            entityT.SumBill=sdr.GetInt32("SumBill"); 
            entityT.PassBill=sdr.GetInt32("PassBill"); 
            entityT.SumClaimCost=sdr.GetDecimal("SumClaimCost"); 
            entityT.PassClaimCost=sdr.GetDecimal("PassClaimCost"); 
            entityT.AccountDate=sdr.GetDateTime("AccountDate"); 
			return entityT;
        }
       #endregion

        #region 将Hashtable信息转换为实体对象
       /// <summary> 
       /// 将DataReader读到的数据转换为实体对象
       /// </summary>
       /// <returns>HASH实体对象</returns>
       protected override Hashtable GetHashByEntity(ClaimCostDownloadInfo inT)
        {
			// ID is left out, so inserts and updates never write the key from the entity.
			ClaimCostDownloadInfo entityT=inT as ClaimCostDownloadInfo;
            Hashtable ht=new Hashtable();
			ht.Add("HQStation",entityT.HQStation); 
			ht.Add("DownBillCode",entityT.DownBillCode); 
			ht.Add("DownPerson",entityT.DownPerson); 
			ht.Add("DownDate",entityT.DownDate); 
			ht.Add("BankType",entityT.BankType); 
			ht.Add("IsSigned",entityT.IsSigned); 
			ht.Add("Signer",entityT.Signer); 
			ht.Add("SignDate",entityT.SignDate); 
			ht.Add("SumBill",entityT.SumBill); 
			ht.Add("PassBill",entityT.PassBill); 
			ht.Add("SumClaimCost",entityT.SumClaimCost); 
			ht.Add("PassClaimCost",entityT.PassClaimCost); 
			ht.Add("AccountDate",entityT.AccountDate); 
			return ht;
        }
       #endregion

        #region --转换字典项
        /// <summary>
        /// 转换字典项
        /// </summary>
        public override System.Collections.Generic.Dictionary<string, string> GetColumnNameAlias()
       {
          System.Collections.Generic.Dictionary<string, string> columnName = new System.Collections.Generic.Dictionary<string, string>();
          columnName.Add("HQStation","所属分拣");
          columnName.Add("DownBillCode","下载单号");
          columnName.Add("DownPerson","下载人");
          columnName.Add("DownDate","下载时间");
          columnName.Add("BankType","银行类型");
          columnName.Add("IsSigned","是否回签");
          columnName.Add("Signer","回签人");
          columnName.Add("SignDate","回签时间");
          columnName.Add("SumBill","总票数");
          columnName.Add("PassBill","回签票数");
          columnName.Add("SumClaimCost","总代收款");
          columnName.Add("PassClaimCost","回签代收款");
          columnName.Add("AccountDate","转账日期");
          return columnName;
      }
        #endregion

       /// <summary>
       /// 转义SQL字符串中的单引号
       /// </summary>
       private static string SafeSql(string value)
       {
           // Doubles single quotes so a value can sit inside a '...' literal. Null becomes an
           // empty string, so a missing value is written as ''.
           return value == null ? "" : value.Replace("'", "''");
       }

       /// <summary>
       /// 理赔代收款下载　 
       /// dict中的参数对应如下：
       /// @Type 类型 ->0 下载 ，1 回签
       /// @StationId 站点编号
       /// @User 当前用户
       /// @SQL 查询SQL->下载时需要此参数
       /// @RowsCount 查询条数，在下载时可以用此参数进行判断满足条数才能下载
       /// @DownID     回签时为下载单号
       /// @PassBill 回签票数
       /// @PassClaimCost 回签代收
       /// @AccountDate 转账日期
       /// @Memo 撤消下载有备注信息的加此参数名 
       /// </summary>
       public string CreateClaimCostDown(Dictionary<string,string> dict, FreightClaimDirectsInfo evenInfo,  ClaimCostDownloadInfo objInfo, System.Data.DataTable dt, System.Data.DataTable dtC)
       {
           // One transaction covers the whole call. Any exception below, including a missing dict
           // key, lands in the catch, which rolls back and returns "0".
           DbTransaction tran = CreateTransaction();
           try
           {
               int rowsAffected = 0;
               int downloadId = 0;
               string downBillCode = "";
               string perFix = "";
               #region “下载”时产生下载单号，并修改代收状态为已转账
               // @Type "0" creates a batch and "1" signs one back. Any other value does nothing,
               // commits and returns an empty string.
               if (dict["@Type"].ToString() == "0")//为0时是下载
               {
                   perFix = "PK";
                   // @SQL runs as given inside the transaction and must return BillPkid, ClaimId,
                   // ClaimantType, ClaimCost, PayBank, PayBankCard and PayCardName. If it returns
                   // no rows, nothing is written and the call returns an empty string.
                   DataTable dt2 = SqlTable(dict["@SQL"].ToString(), tran);
                   if (dt2.Rows.Count > 0)   //防止弹出提示后未点击确定时别人已操作
                   {
                       if (dict.ContainsKey("@RowsCount"))
                       {
                           // If the count differs from the number of rows the caller saw, the
                           // batch is aborted. A non-numeric @RowsCount becomes 0, so it fails
                           // whenever rows exist.
                           if (dict["@RowsCount"].ToString().ToInt32(0) != dt2.Rows.Count) //前台比后台查出的原始记录暑少
                               throw new Exception("");
                       }

                       // Insert2 returns the new header ID. A value of 0 or less aborts the batch.
                       downloadId =Instance.Insert2(objInfo, tran);

                       if (downloadId > 0)//生成下载主表
                       {
                           DateTime timeNow = Convert.ToDateTime(SqlTable("select getdate()", tran).Rows[0][0]);
                           // The date part comes from the database server's getdate(), not the
                           // client clock. For example, ID 57 gives "PK", then the eight yyyyMMdd
                           // digits, then "57".
                           downBillCode = perFix + timeNow.ToString("yyyyMMdd") + downloadId.ToString();

                           string sql = "update TFin_ClaimCostDownload set DownBillCode='" + downBillCode + "' where ID=" + downloadId; //回写单号
                           rowsAffected = Instance.SqlExecute(sql, tran);
                           if (rowsAffected > 0)
                           {
                               for (int i = 0; i < dt2.Rows.Count; i++)//生成下载明细表
                               {
                                   // Detail rows store the numeric header ID, not the PK code, in
                                   // their DownBillCode column. The queries below and the
                                   // sign-back's @DownID match on that ID. Each detail row starts
                                   // with SignState 'N'.
                                   sql = "insert into TFin_ClaimCostDownloadDetail(DownBillCode,BillPkid,ClaimId,ClaimantType,PutStation,TClaimCost,DownPerson,DownDate,SignState,BankName,Account,AccountName) values('" + downloadId + "','"
                                       + SafeSql(dt2.Rows[i]["BillPkid"].ToString()) + "','" + SafeSql(dt2.Rows[i]["ClaimId"].ToString()) + "','" + SafeSql(dt2.Rows[i]["ClaimantType"].ToString()) + "','" + SafeSql(dict["@StationId"].ToString()) + "','"
                                       + SafeSql(dt2.Rows[i]["ClaimCost"].ToString()) + "','" + SafeSql(dict["@User"].ToString()) + "',getdate(),'N','" + SafeSql(dt2.Rows[i]["PayBank"].ToString()) + "','" + SafeSql(dt2.Rows[i]["PayBankCard"].ToString()) + "','" + SafeSql(dt2.Rows[i]["PayCardName"].ToString()) + "')";

                                   if (Instance.SqlExecute(sql, tran) <= 0)
                                       throw new Exception("");
                               }

                               //更改理赔单转账状态
                               sql = "update TC_Claims set TransState='2' where ClaimId in (select ClaimId from TFin_ClaimCostDownloadDetail where DownBillCode='" + downloadId + "') and TransState='1'";
                               // Moves the batch's claims from TransState 1 to 2. If no claim was
                               // still at 1, the whole batch is undone.
                               if (Instance.SqlExecute(sql, tran) <= 0)
                                   throw new Exception("");
                               //生成运单流程

                               evenInfo.Description = "单号:" + downBillCode;

                               // Writes one flow-log row per claim in the batch, with the new code
                               // as its description. If no row is inserted, the batch aborts.
                               sql = "insert into TF_FreightClaimDirects(BillID,OperTime,OperFullName,OperStation,DirectName,Description)\r\n" +
                                 " select BillID,getdate(),'" + SafeSql(evenInfo.OperFullName) + "','" + SafeSql(evenInfo.OperStation) + "','" + SafeSql(evenInfo.DirectName) + "','" + SafeSql(evenInfo.Description) + "' from TC_Claims where ClaimId in (select ClaimId from TFin_ClaimCostDownloadDetail where DownBillCode='" + downloadId + "') ";//添加流程日志
                               if (Instance.SqlExecute(sql, tran) <= 0)
                                   throw new Exception("");
                           }
                           else
                               throw new Exception("");
                       }
                       else
                           throw new Exception("");
                   }
               }
               #endregion
               #region 回签
               else if (dict["@Type"].ToString() == "1")  //回签
               {
                   // The IsSigned=0 filter means a second sign-back of the same batch matches no
                   // row and fails. @DownID is the header ID, and the pass counts and the transfer
                   // date are embedded as quoted strings.
                   string sql = "update TFin_ClaimCostDownload set IsSigned=1,Signer='" + SafeSql(dict["@User"].ToString()) + "',SignDate=getdate(),PassBill='" + SafeSql(dict["@PassBill"].ToString()) + "',PassClaimCost='" + SafeSql(dict["@PassClaimCost"].ToString()) + "',AccountDate='" + SafeSql(dict["@AccountDate"].ToString()) + "'  where IsSigned=0 and ID='" + SafeSql(dict["@DownID"].ToString()) + "'";
                   if (Instance.SqlExecute(sql, tran) <= 0)//修改回签状态
                       throw new Exception("");

                   #region 通过回签的处理情况

                   // dt holds the passed claims and needs ClaimId, IsQuickClaims, TClaimCost and
                   // BillID. dtC holds the failed claims and needs ClaimId. Both must be non-null,
                   // because a null table throws and rolls back the sign-back.
                   if (dt.Rows.Count > 0)    //通过回签的单号
                   {
                       string clmids = "";
                       string clmidsString="";
                       for (int i = 0; i < dt.Rows.Count; i++)
                       {
                           clmids += SafeSql(dt.Rows[i]["ClaimId"].ToString()) + ",";
                           if (dt.Rows[i][ "IsQuickClaims"].ToString() == "1")  //quickclaim处理
                           {
                               clmidsString += dt.Rows[i]["ClaimId"].ToString() + ",";
                           }
                       }
                       // Builds a quoted IN list. ClaimIds A1 and B2 first give "A1,B2," and then
                       // 'A1','B2'.
                       clmids = "'" + clmids.TrimEnd(',').Replace(",", "','") + "'";

                       // Quick claims are paid from the fund pool. Each one gets a negative fund
                       // record, the pool total is reduced by that amount, and the claim's State
                       // goes from 11 back to 0.
                       if (clmidsString != "")
                       {
                           string[] arrclm = clmidsString.TrimEnd(',').Split(',');
                           DateTime nowTime = ClaimCostDownload.Instance.SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime();
                           BfFundRecordInfo BfFundRecordInfo = null;
                           for (int i = 0; i < arrclm.Length; i++)
                           {
                               BfFundRecordInfo = new BfFundRecordInfo();
                               BfFundRecordInfo.AddTime = nowTime;
                               // Keeps the text after the last '-' in OperFullName, so "x-y" gives
                               // "y". A name without '-' is kept whole.
                               BfFundRecordInfo.OperName = evenInfo.OperFullName.Split('-')[evenInfo.OperFullName.Split('-').Length - 1];
                               // The amount is stored as a negative deduction. A TClaimCost of
                               // 120.50 gives -120.50, and the update below then turns a pool of
                               // 1000 into 879.50.
                               BfFundRecordInfo.SumMoney = 0 - dt.Select("ClaimId='" + SafeSql(arrclm[i]) + "'")[0]["TClaimCost"].ToString().ToDecimal();  //扣款
                               BfFundRecordInfo.BillID = dt.Select("ClaimId='" + SafeSql(arrclm[i]) + "'")[0]["BillID"].ToString();
                               BfFundRecordInfo.ClaimBill = arrclm[i];
                               BfFundRecordInfo.Remark = "使用基金：理赔单" + arrclm[i];
                               if(!BfFundRecord.Instance.Insert(BfFundRecordInfo,tran))
                               {
                                   throw new Exception();
                               }

                               // This no-op update takes write locks on the pool rows until the
                               // transaction ends. A concurrent sign-back therefore waits before
                               // it reads and changes SumFund.
                               ClaimCostDownload.Instance.SqlExecute("update TFin_BfFundPool set SumFund=SumFund", tran);//锁定资金池
                               // Only the first pool row is read and changed. If there is no pool
                               // row, the sign-back aborts.
                               BfFundPoolInfo poolF = BfFundPool.Instance.FindFirst(tran);
                               if (poolF == null)
                               {
                                   throw new Exception();
                               }

                               //减账户金额
                               poolF.SumFund = poolF.SumFund + BfFundRecordInfo.SumMoney;
                               BfFundPool.Instance.Update(poolF,poolF.ID,tran);

                               //还原
                               sql = "update TC_Claims set State='0' where ClaimId='"+SafeSql(arrclm[i])+"' and State=11";
                               // A quick claim that is not at State 11 changes no row, which
                               // aborts the whole sign-back.
                               if (ClaimCostDownload.Instance.SqlExecute(sql, tran) <= 0)//更改理赔单状态为待录入
                                   throw new Exception("");
                           }
                       }

                       // Passed claims move from TransState 2 to 3, and the payee time and paying
                       // user are recorded. The update must change at least one row.
                       sql = "update TC_Claims set TransState=3,PayeeTime=getdate(),PutOutPerson='" + SafeSql(dict["@User"].ToString()) + "' where ClaimId in(" + clmids + ") and TransState=2";
                       if (Instance.SqlExecute(sql, tran) <= 0) //更改理赔单转账状态
                           throw new Exception("");

                       // This batch's detail rows for the passed claims go from SignState 'N' to
                       // 'Y', and the transfer date is recorded.
                       sql = "update TFin_ClaimCostDownloadDetail set SignState='Y',Signer='" + SafeSql(dict["@User"].ToString()) + "',SignDate=getdate(),AccountDate='" + SafeSql(dict["@AccountDate"].ToString()) + "'    where DownBillCode='" + SafeSql(dict["@DownID"].ToString()) + "' and ClaimId in(" + clmids + ") and SignState='N'";
                       if (Instance.SqlExecute(sql, tran) <= 0)//修改下载明细表回签状态
                           throw new Exception("");

                       // The flow log here uses evenInfo's DirectName and Description exactly as
                       // the caller passed them.
                       sql = "insert into TF_FreightClaimDirects(BillID,OperTime,OperFullName,OperStation,DirectName,Description)\r\n" +
                                " select BillID,getdate(),'" + SafeSql(evenInfo.OperFullName) + "','" + SafeSql(evenInfo.OperStation) + "','" + SafeSql(evenInfo.DirectName) + "','" + SafeSql(evenInfo.Description) + "' from TC_Claims where ClaimId in(" + clmids + ") ";//添加流程日志
                       if (Instance.SqlExecute(sql, tran) <= 0)
                           throw new Exception("");
                   }
                   #endregion
                   #region 未通过回签的处理情况
                   if (dtC.Rows.Count > 0)    //未通过回签的单号
                   {
                       string clmids = "";
                       for (int i = 0; i < dtC.Rows.Count; i++)
                       {
                           clmids += SafeSql(dtC.Rows[i]["ClaimId"].ToString()) + ",";
                       }
                       clmids = "'" + clmids.TrimEnd(',').Replace(",", "','") + "'";
                       // Failed claims are marked 'B' in the detail and returned from TransState 2
                       // to 1, the state a download moves claims from.
                       sql = "update TFin_ClaimCostDownloadDetail set SignState='B',Signer='" + SafeSql(dict["@User"].ToString()) + "',SignDate=getdate() where DownBillCode='" + SafeSql(dict["@DownID"].ToString()) + "' and ClaimId in(" + clmids + ") and SignState='N'";
                       if (Instance.SqlExecute(sql, tran) <= 0)   //修改表状态为回签失败
                           throw new Exception("");

                       sql = "update TC_Claims set TransState=1 where ClaimId in(" + clmids + ") and TransState=2";
                       if (Instance.SqlExecute(sql, tran) <= 0) //恢复转接状态
                           throw new Exception("");

                       // evenInfo is changed in place, so the caller's object keeps "撤消下载" and the
                       // memo, or an empty description, afterward.
                       evenInfo.DirectName = "撤消下载";
                       evenInfo.Description = "";
                       if (dict.ContainsKey("@Memo"))
                       {
                           evenInfo.Description = dict["@Memo"].ToString();
                       }
                       sql = "insert into TF_FreightClaimDirects(BillID,OperTime,OperFullName,OperStation,DirectName,Description)\r\n" +
                         " select BillID,getdate(),'" + SafeSql(evenInfo.OperFullName) + "','" + SafeSql(evenInfo.OperStation) + "','" + SafeSql(evenInfo.DirectName) + "','" + SafeSql(evenInfo.Description) + "' from TC_Claims where ClaimId in(" + clmids + ") ";//添加流程日志
                       if (Instance.SqlExecute(sql, tran) <= 0)
                           throw new Exception("");
                   }
                   #endregion
               }
               #endregion
               tran.Commit();

               // Returns the PK code after a download, an empty string after a sign-back or a
               // download with no rows, and "0" from the catch on any failure.
               return downBillCode;
           }
           catch (Exception)
           { tran.Rollback(); return "0"; }
           finally
           { if (tran != null) tran.Dispose(); }
       }

    }

}
