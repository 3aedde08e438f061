/*
 * Data-access class for the TF_ThirdFreightInfo table, which holds transfer (中转) fee records per
 * waybill, plus the multi-table workflows for sending a waybill out for transfer, confirming it,
 * confirming its return slip, undoing those steps and editing a single field. Each workflow opens
 * one DbTransaction and runs every statement and helper insert through it. A statement that
 * touches no rows, or a helper that returns false, throws into the catch block, which rolls
 * everything back. Callers therefore get all changes or none, reported through a return code or an
 * "error:" string rather than an exception. The waybill State column moves between the ZDDZ, YCK
 * and YZZ descriptions, and each workflow guards its update with the state it expects to find.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data.Common;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.IDAL;
using Zendator.LMS.Entity;

namespace Zendator.LMS.DALSQL
{
	/// <summary>
	///运单中转费用表
	/// </summary>
	public class ThirdFreightInfo : BaseDALSQL<ThirdFreightInfoInfo>, IThirdFreightInfo
	{
        /// <summary>
        /// 数据库操作对象实例，用于外部的数据库访问
        /// </summary>
        public static new ThirdFreightInfo Instance
        {
            get
            {
                // Every access builds a fresh object, so no instance or state is shared between
                // callers; `new` hides the base class's Instance property.
                return new ThirdFreightInfo();
            }
        }

		/// <summary>
		/// Binds the base DAL to table TF_ThirdFreightInfo with ID as the key column, which is why
		/// GetHashByEntity never writes ID.
		/// </summary>
		public ThirdFreightInfo()
			: base("TF_ThirdFreightInfo","ID")
		{
		}
		
        
        /// <summary>
        /// Builds one entity from the current reader row, column by column; every column read here
        /// must exist in the result set the base class queries.
        /// </summary>
        protected override ThirdFreightInfoInfo DataReaderToEntity(IDataReader dataReader)
        {
            ThirdFreightInfoInfo entity = new ThirdFreightInfoInfo();
            // SmartDataReader wraps the raw reader so that each column is fetched by name with a
            // typed getter.
            SmartDataReader dr = new SmartDataReader(dataReader);
            entity.ID = dr.GetInt32("ID");
			entity.BillPkid=dr.GetInt32("BillPkid");
			entity.TransStation=dr.GetString("TransStation");
			entity.TranDate=dr.GetDateTime("TranDate");
			entity.EnterpriseName=dr.GetString("EnterpriseName");
			entity.CompanyCode=dr.GetString("CompanyCode");
			entity.CompanyBillId=dr.GetString("CompanyBillId");
			entity.ZZPayment=dr.GetString("ZZPayment");
			entity.ZZCarriage=dr.GetDecimal("ZZCarriage");
			entity.ZZDeliver=dr.GetDecimal("ZZDeliver");
			entity.ISZZBackTicket=dr.GetString("ISZZBackTicket");
			entity.OperName=dr.GetString("OperName");
			entity.AddTime=dr.GetDateTime("AddTime");
			entity.ZZCommision=dr.GetDecimal("ZZCommision");
			entity.IsValid=dr.GetString("IsValid");
			entity.BillPayment=dr.GetString("BillPayment");
			entity.BillTransferFee=dr.GetDecimal("BillTransferFee");
			entity.BillFFLSHFValue=dr.GetDecimal("BillFFLSHFValue");
			entity.ZZPhone=dr.GetString("ZZPhone");
			entity.ZZStationAddr=dr.GetString("ZZStationAddr");
			entity.ZZMemo=dr.GetString("ZZMemo");
			entity.SHFPay=dr.GetString("SHFPay");
			entity.BackTicketDate=dr.GetDateTime("BackTicketDate");
			entity.IsBackTicket=dr.GetString("IsBackTicket");
			entity.ReasonType=dr.GetString("ReasonType");
			entity.Reason=dr.GetString("Reason");

            return entity;
        }

        /// <summary>
        /// Produces the column-to-value map for inserts and updates; the key is the column name, so
        /// it must match the table exactly.
        /// </summary>
        protected override Hashtable GetHashByEntity(ThirdFreightInfoInfo obj)
        {
            ThirdFreightInfoInfo entity = obj;
            Hashtable ht = new Hashtable();
            
            // ID is left out because it is the key column given to the base constructor; every
            // other mapped column is written on each insert or update.
            ht.Add("BillPkid", entity.BillPkid);
            ht.Add("TransStation", entity.TransStation);
            ht.Add("TranDate", entity.TranDate);
            ht.Add("EnterpriseName", entity.EnterpriseName);
            ht.Add("CompanyCode", entity.CompanyCode);
            ht.Add("CompanyBillId", entity.CompanyBillId);
            ht.Add("ZZPayment", entity.ZZPayment);
            ht.Add("ZZCarriage", entity.ZZCarriage);
            ht.Add("ZZDeliver", entity.ZZDeliver);
            ht.Add("ISZZBackTicket", entity.ISZZBackTicket);
            ht.Add("OperName", entity.OperName);
            ht.Add("AddTime", entity.AddTime);
            ht.Add("ZZCommision", entity.ZZCommision);
            ht.Add("IsValid", entity.IsValid);
            ht.Add("BillPayment", entity.BillPayment);
            ht.Add("BillTransferFee", entity.BillTransferFee);
            ht.Add("BillFFLSHFValue", entity.BillFFLSHFValue);
            ht.Add("ZZPhone", entity.ZZPhone);
            ht.Add("ZZStationAddr", entity.ZZStationAddr);
            ht.Add("ZZMemo", entity.ZZMemo);
            ht.Add("SHFPay", entity.SHFPay);
            ht.Add("BackTicketDate", entity.BackTicketDate);
            ht.Add("IsBackTicket", entity.IsBackTicket);
            ht.Add("ReasonType", entity.ReasonType);
            ht.Add("Reason", entity.Reason);

            return ht;
        }

        /// <summary>
        /// Maps column names to display captions; it does not match the mappings one for one.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> NameList = new Dictionary<string, string>();
			NameList.Add("BillPkid","运单ID");
			NameList.Add("TransStation","中转网点");
			NameList.Add("TranDate","中转日期");
			// EnterpriseCode has a caption but is neither read nor written by the mappings above,
			// while ZZCommision, IsValid, BillPayment, BillTransferFee and BillFFLSHFValue have no
			// caption.
			NameList.Add("EnterpriseCode","物流公司编码");
			NameList.Add("EnterpriseName","物流公司名称");
			NameList.Add("CompanyCode","物流网点编码");
			NameList.Add("CompanyBillId","中转单号");
			NameList.Add("ZZPayment","中转结算方式");
			NameList.Add("ZZCarriage","中转运费");
			NameList.Add("ZZDeliver","中转送货费");
			NameList.Add("ISZZBackTicket","中转回单");
			NameList.Add("OperName","操作员");
			NameList.Add("AddTime","操作时间");
			NameList.Add("ZZPhone","到货电话");
			NameList.Add("ZZStationAddr","到货地址");
			NameList.Add("ZZMemo","备注");
			NameList.Add("SHFPay","送货费方式");
			NameList.Add("BackTicketDate","收回日期");
			NameList.Add("IsBackTicket","收回状态：1已收回 0未收回");
			NameList.Add("ReasonType","中转费超标原因类型");
			NameList.Add("Reason","中转费超标原因");

            return NameList;

        }

        /// <summary>
        /// 中转出发
        /// </summary>
        /// <param name="dt">选中的运单</param>
        /// <param name="evenInfo">日志信息</param>
        /// <param name="str">备用</param>
        /// <returns></returns>
        public int ThirdOutStock(DataTable dt, FreightDirectsInfo evenInfo, string str, Dictionary<string, string> dict)
        {
            // Moves the selected waybills from state ZDDZ to YCK, stamps the outbound details on
            // their balance rows and logs the event; it returns 1 on success and 0 on any failure.
            DbTransaction transaction = CreateTransaction();
            try
            {
                // The loop below joins the ID column into a comma list, e.g. rows 5 and 9 give
                // "5,9", which is used directly inside the SQL IN clauses.
                string mpkid = "";//传给 T_FreightTakeBalance主键
                if (dt != null)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        mpkid = mpkid + dt.Rows[i]["ID"].ToString() + ",";
                    }
                    // With a non-null table that has no rows the string is empty, so Substring(0,
                    // -1) throws and the method returns 0.
                    mpkid = mpkid.Substring(0, mpkid.Length - 1);
                }
                // Every element must parse as a long before the unquoted list goes into SQL; a
                // null table leaves an empty list, which fails here, and the method returns 0.
                CheckIdList(mpkid);
                // The State guard makes this a conditional transition: only waybills still in ZDDZ
                // change.
                string sql = "update tf_freightBill set State='" + FreightState.GetDescription(FreightState.States.YCK) + "' where ID in(" + mpkid + ") and  State='" + FreightState.GetDescription(FreightState.States.ZDDZ) + "' ";
                // The method fails if none of the waybills was in ZDDZ. If at least one changed,
                // the rest are left as they were.
                if (StationTruckDetail.Instance.SqlExecute(sql, transaction) <= 0)
                {
                    throw new Exception();
                }

                // Apostrophes in the person, recorder and phone values are doubled so they stay
                // inside their SQL string literals; getdate() takes the outbound date from the
                // database server.
                sql = "update tf_freightTakeBalance set ThirdOutStockDate=getdate(),ThirdOutStockPSY='" + dict["@SendPerson"].ToString().Replace("'", "''")
                    + "',Recorder='" + dict["@Recorder"].ToString().Replace("'", "''")+"',ThirdPSYTel='"+dict["@SendTel"].ToString().Replace("'", "''")+"' where BillPkID in(" + mpkid + ")  ";
                if (StationTruckDetail.Instance.SqlExecute(sql, transaction) <= 0)
                {
                    throw new Exception();
                }

               //日志
                if (!CommonFunction.Instance.AddFreightDirectItems(mpkid, evenInfo, transaction))
                {
                    // The log entry is written inside the same transaction, so a failed log also
                    // undoes both updates.
                    throw new Exception();
                }
                // Commit is reached only after all three steps have succeeded.
                transaction.Commit();
                return 1;

            }
            catch (Exception ex)
            {
                // Any exception, including the bare ones thrown for zero-row updates, ends here,
                // so callers see only 0 and never the exception message.
                transaction.Rollback();
                return 0;
            }
            finally
            {
                if (transaction != null) transaction.Dispose();
            }
        }
        /// <summary>
        /// 中转确认
        /// </summary>
        /// <param name="dict">运单和单位信息</param>
        /// <param name="thirdinfo">中转信息</param>
        /// <param name="thirdallinfo">中转配载信息</param>
        /// <param name="evenInfo">日志信息</param>
        /// <returns></returns>
        public string ThirdConfirm(Dictionary<string, string> dict, ThirdFreightInfoInfo thirdinfo,
           FreightDirectsInfo evenInfo, ThirdAllocationInfo thirdallinfo,ThirdFeeBackInfo thirdfeebackinfo)
        {
            // Confirms a transfer for one waybill found by billid. It sets the waybill to YZZ,
            // resets the balance flags, then inserts the allocation, fee, log and feedback
            // records. It returns "" on success or "error:" plus the exception message.
            DbTransaction transaction = CreateTransaction();
            try
            {
                //修改运单状态
                string sql = "update tf_freightBill set State='" + FreightState.GetDescription(FreightState.States.YZZ) + "' where billid ='" + dict["@billid"].Replace("'", "''") + "' and  State in('" + FreightState.GetDescription(FreightState.States.ZDDZ) + "','"+FreightState.GetDescription(FreightState.States.YCK)+"')";
                // The state update accepts waybills in either ZDDZ or YCK, so a transfer can be
                // confirmed with or without a prior outbound step.
                if (StationTruckDetail.Instance.SqlExecute(sql, transaction) <= 0)
                {
                    throw new Exception();
                }
                // The timestamp comes from the database server through a separate query outside
                // the transaction, so it shares the server's clock with getdate() used elsewhere.
                DateTime sysdate = ThirdFreightInfo.Instance.SqlTable("select getdate()",null).Rows[0][0].ToString().ToDateTime();

                //修改对账



                if (thirdallinfo.TransferMoney!=0 && thirdallinfo.TakeMoney == 0)
                {
                    // A transfer charge with nothing to collect marks the freight settlement as
                    // done at once. For example, TransferMoney 30 and TakeMoney 0 set YFJZState
                    // '1' with YFJZTime now.
                    sql = "update TF_FreightTakeBalance set YFJZState='1',YFJZTime='" + sysdate + "',HKJZState='0'";
                    sql += "  from TF_FreightTakeBalance a left join V_Freight b on a.BillPkid=b.ID "+
		                                "left join TM_SubCity c on b.EndStation=c.BelongStationID and b.SubCity=c.SubCityName"+
		                                " where a.BillPkid=" + thirdinfo.BillPkid;
                }
                else
                {
                    // Every other case, such as a nonzero TakeMoney or a zero TransferMoney,
                    // leaves both settlement flags at '0'.
                    sql = "update TF_FreightTakeBalance set YFJZState='0',HKJZState='0'" +
                                   " from TF_FreightTakeBalance a left join V_Freight b on a.BillPkid=b.ID " +
		                                "left join TM_SubCity c on b.EndStation=c.BelongStationID and b.SubCity=c.SubCityName"+
		                                " where a.BillPkid=" + thirdinfo.BillPkid;
                }
                // BillPkid is an int, so it is concatenated without quotes; if no balance row
                // exists for it, the confirmation fails as a whole.
                if (ThirdFreightInfo.Instance.SqlExecute(sql, transaction) <= 0)
                {
                    throw new Exception();
                }

                //1.中转费配载
                if (!ThirdAllocation.Instance.Insert(thirdallinfo, transaction))
                {
                    // The four inserts run in a fixed order inside one transaction; a false from
                    // any of them throws and rolls back the earlier ones too.
                    throw new Exception();
                }

                //2.运单中转费费用
                if (!ThirdFreightInfo.Instance.Insert(thirdinfo, transaction))
                {
                    throw new Exception();
                }
                //3.日志
                if (!CommonFunction.Instance.AddFreightDirect(evenInfo, transaction))
                {
                    throw new Exception();
                }

                //4.中转反馈
                if (!ThirdFeeBack.Instance.Insert(thirdfeebackinfo, transaction))
                {
                    throw new Exception();
                }


                transaction.Commit();

                return "";

            }
            catch (Exception ex)
            {
                transaction.Rollback();
                // The exception message goes back to the caller; zero-row failures throw a
                // parameterless Exception, so the caller gets only its default message.
                return "error:"+ex.Message;
            }
            finally
            {
                if (transaction != null) transaction.Dispose();
            }


        }
        /// <summary>
        /// 中转回单确认
        /// </summary>
        /// <param name="dt">选中的运单</param>
        /// <param name="thirdinfo">中转运单信息</param>
        /// <param name="evenInfo">日志信息</param>
        /// <returns></returns>
        public string ThirdHDConfirm(DataTable dt, ThirdFreightInfoInfo thirdinfo, FreightDirectsInfo evenInfo)
        {
            // Marks the transfer return slip as received for waybills chosen by waybill number and
            // logs each one; it returns "1" on success or "error:" plus the message.
            DbTransaction transaction = CreateTransaction();
            try
            {
                // Here the ID column holds waybill numbers, not keys, so each value is quoted and
                // has its apostrophes doubled, e.g. "'A1','B2'".
                string ids = "";
                if (dt != null)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        ids = ids + "'"+dt.Rows[i]["ID"].ToString().Replace("'", "''") + "',";
                    }
                    // A table with no rows leaves an empty string, so Substring throws and the
                    // method returns an error string.
                    ids = ids.Substring(0, ids.Length - 1);
                }
                //回单后不允许其他操作
                string sql = string.Format("update TF_ThirdFreightInfo set IsBackTicket='1',BackTicketDate=getdate() where BillPkid in(select ID from TF_FreightBill where billid in({0}))", ids);
                // The fee records are found through TF_FreightBill by waybill number; all of their
                // rows are flagged, whether IsValid is set or not.
                if (StationTruckDetail.Instance.SqlExecute(sql, transaction) <= 0)
                {
                    throw new Exception();
                }
                //反馈
                if (!CommonFunction.Instance.AddFreightDirectItems(ids, evenInfo, transaction, "BillId"))
                {
                    // The "BillId" argument passes the quoted list to the log helper together with
                    // that column name, since these values are waybill numbers rather than IDs.
                    throw new Exception();
                }
                transaction.Commit();
                return "1";
            }
            catch (Exception ex)
            {
                transaction.Rollback();
                return "error:" + ex.Message;
            }
            finally
            {
                if (transaction != null) transaction.Dispose();
            }
        }

        /// <summary>
        ///中转撤销
        /// </summary>
        /// <param name="dt">运单集合</param>
        /// <param name="evenInfo">日志</param>
        /// <param name="undoType">撤销类型</param>
        /// <returns></returns>
        public int ThirdFreihtUndo(DataTable dt, FreightDirectsInfo evenInfo, string undoType, Dictionary<string, string> dict)
        {
            // Undoes a step for the selected waybills, chosen by undoType. It returns 1 on
            // success, 0 on failure, -1 if the balance is already approved and -3 if the transfer
            // feedback cannot be removed. An unknown undoType commits nothing and still returns 1.
            DbTransaction transaction = CreateTransaction();
            try
            {
                string sql = "";
                // The loop below builds the same unquoted, comma-joined ID list as ThirdOutStock;
                // the UndoStock and UndoTrans branches both validate it.
                string mpkid = "";//传给 T_FreightTakeBalance主键
                if (dt != null)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        mpkid = mpkid + dt.Rows[i]["ID"].ToString() + ",";
                    }
                    mpkid = mpkid.Substring(0, mpkid.Length - 1);
                }
                
                // "UndoStock" reverses ThirdOutStock: the state goes back from YCK to ZDDZ and the
                // outbound fields on the balance rows are cleared.
                if (undoType == "UndoStock")
                {
                    CheckIdList(mpkid);
                    sql = "update tf_freightBill set State='" + FreightState.GetDescription(FreightState.States.ZDDZ) + "' where ID in(" + mpkid + ") and  State='" + FreightState.GetDescription(FreightState.States.YCK) + "' ";
                    if (StationTruckDetail.Instance.SqlExecute(sql, transaction) <= 0)
                    {
                        throw new Exception();
                    }

                    // The date is set to null and the text fields to empty strings; no balance row
                    // matched means failure.
                    sql = "update tf_freightTakeBalance set ThirdOutStockDate=null,ThirdOutStockPSY='',Recorder='',ThirdPSYTel='' where BillPkID in(" + mpkid + ")  ";
                    if (StationTruckDetail.Instance.SqlExecute(sql, transaction) <= 0)
                    {
                        throw new Exception();
                    }

                    //日志
                    if (!CommonFunction.Instance.AddFreightDirectItems(mpkid, evenInfo, transaction))
                    {
                        throw new Exception();
                    }

                }
                else if (undoType == "UndoTrans")
                {
                    // "UndoTrans" reverses ThirdConfirm by writing negating rows and invalidating
                    // the originals. Its queries use the list as a single value, such as
                    // billpkid=5, so they expect one waybill.
                    CheckIdList(mpkid);
                    //发现对账已经审核就返回错误信息并回滚
                    FreightTakeBalanceInfo balinfo = FreightTakeBalance.Instance.FindSingle("billpkid="+mpkid);
                    // Once the balance row's HKJZState is "1", the undo is refused. The
                    // transaction is rolled back here because this path returns instead of
                    // throwing.
                    if (balinfo.HKJZState == "1")
                    {
                        transaction.Rollback();
                        //标识已审核
                        return -1;
                    }

                    bool ishavapay = false;
                    decimal paymoney = 0;
                    // The server time is used to date the reversal rows and to compare against
                    // YFJZTime further down.
                    DateTime sysdate = CommonFunction.Instance.SqlTable("select getdate()", null).Rows[0][0].ToString().ToDateTime();
                    // This finds a valid allocation row with IsYD '1' whose JSDate is later than
                    // 1900-01-01. Such a row has a real settlement date, so the freight counts as
                    // already paid.
                    sql = "select * from TFin_ThirdAllocation where MpkID=" + mpkid + " and IsYD='1' and IsValid='1' and convert(varchar(10),JSDate,121)>'1900-01-01'";
                    DataTable paydt = ThirdFreightInfo.Instance.SqlTable(sql, transaction);
                    if (paydt.Rows.Count > 0)
                    {
                        ishavapay = true;
                        // Only the first matching row's TakeMoney is used, and a value that cannot
                        // be parsed becomes 0.
                        paymoney = paydt.Rows[0]["TakeMoney"].ToString().ToDecimal(0);
                    }

                    // The waybill must still be in YZZ to return to ZDDZ; otherwise the whole undo
                    // fails with 0.
                    sql = "update tf_freightBill set State='" + FreightState.GetDescription(FreightState.States.ZDDZ) + "' where ID in(" + mpkid + ") and  State='" + FreightState.GetDescription(FreightState.States.YZZ) + "' ";
                    if (StationTruckDetail.Instance.SqlExecute(sql, transaction) <= 0) throw new Exception();

                    // If the bill was paid with a nonzero TakeMoney, the settlement flag is
                    // cleared only where YFJZTime falls on today's server date. Style 121 yields
                    // "yyyy-MM-dd" in its first 10 characters, so a settlement from an earlier day
                    // matches no row and the undo fails.
                    if (ishavapay && paymoney != 0)
                    {
                        sql = "update TF_FreightTakeBalance set YFJZState='0',YFJZTime=null where billpkid in(" + mpkid + ") and Convert(varchar(10),YFJZTime,121)='" + sysdate.ToString("yyyy-MM-dd") + "'";
                        if (StationTruckDetail.Instance.SqlExecute(sql, transaction) <= 0)
                        {
                            throw new Exception();
                        }
                    }
                    else if (paymoney == 0)
                    {
                        // If no payment was found, paymoney stays 0, so the settlement flag and
                        // time are cleared without a date check. A paid row whose TakeMoney is 0
                        // also lands here.
                        sql = "update TF_FreightTakeBalance set YFJZState='0',YFJZTime=null where billpkid in(" + mpkid + ") ";
                        if (StationTruckDetail.Instance.SqlExecute(sql, transaction) <= 0)
                        {
                            throw new Exception();
                        }
                    }

                    // Only feedback rows whose YFBackState is not '1' may be deleted, with null
                    // counted as '0'. A false result rolls back and reports -3.
                    if (!ThirdFeeBack.Instance.DeleteByCondition("billpkid=" + mpkid + " and isnull(YFBackState,'0')<>'1'", transaction))
                    {
                        transaction.Rollback();
                        //中转反馈不能撤销
                        return -3;
                    }

                    // The newest valid fee row is read together with the server time as "sysdate".
                    // With no valid row, Rows[0] throws and the method returns 0.
                    sql = "select top 1 *,getdate() sysdate from TF_ThirdFreightInfo where billpkid='" + mpkid + "' and IsValid='1' order by id desc ";
                    DataTable dt2 = ThirdFreightInfo.Instance.SqlTable(sql, transaction);
                    ThirdFreightInfoInfo thirdinfo = new ThirdFreightInfoInfo();
                    // The reversal copies the identifying fields and negates every amount, so the
                    // original and the reversal sum to zero; for example, ZZCarriage 120 becomes
                    // -120.
                    thirdinfo.BillPkid = dt2.Rows[0]["BillPkid"].ToString().ToInt32(0);
                    thirdinfo.TransStation = dt2.Rows[0]["TransStation"].ToString();
                    thirdinfo.TranDate = dt2.Rows[0]["sysdate"].ToString().ToDateTime();
                    thirdinfo.CompanyCode = dt2.Rows[0]["CompanyCode"].ToString();
                    thirdinfo.CompanyBillId = dt2.Rows[0]["CompanyBillId"].ToString();
                    thirdinfo.ZZPayment = dt2.Rows[0]["ZZPayment"].ToString();
                    thirdinfo.ZZCarriage = 0 - dt2.Rows[0]["ZZCarriage"].ToString().ToDecimal(0);
                    thirdinfo.ZZDeliver = 0 - dt2.Rows[0]["ZZDeliver"].ToString().ToDecimal(0);
                    thirdinfo.ISZZBackTicket = dt2.Rows[0]["ISZZBackTicket"].ToString();
                    thirdinfo.OperName = dt2.Rows[0]["OperName"].ToString();
                    thirdinfo.AddTime = dt2.Rows[0]["sysdate"].ToString().ToDateTime();
                    thirdinfo.ZZCommision = 0 - dt2.Rows[0]["ZZCommision"].ToString().ToDecimal(0);
                    // The reversal is inserted as invalid. Because of that, the next update, which
                    // targets IsValid='1', affects only the original rows.
                    thirdinfo.IsValid = "0";
                    thirdinfo.BillPayment = dt2.Rows[0]["BillPayment"].ToString();
                    thirdinfo.BillTransferFee = 0 - dt2.Rows[0]["BillTransferFee"].ToString().ToDecimal(0);
                    thirdinfo.BillFFLSHFValue = 0 - dt2.Rows[0]["BillFFLSHFValue"].ToString().ToDecimal(0);
                    if (!ThirdFreightInfo.Instance.Insert(thirdinfo, transaction))
                    {
                        throw new Exception();
                    }

                    // Every still-valid fee row for the waybill is invalidated. At least the row
                    // read above must match, or the undo fails.
                    sql = "update TF_ThirdFreightInfo set IsValid='0' where IsValid='1' and billpkid='" + thirdinfo.BillPkid + "'";
                    if (ThirdFreightInfo.Instance.SqlExecute(sql, transaction) <= 0)
                    {
                        throw new Exception();
                    }
                    //配载信息
                    ThirdAllocationInfo thirdAllInfo = ThirdAllocation.Instance.FindSingle(" MpkID=" + thirdinfo.BillPkid + " and isvalid=1 ", " order by ID desc", transaction);
                    // The newest valid allocation gets the same treatment: a negated, invalid copy
                    // is inserted and the original is marked invalid.
                    if (thirdAllInfo != null)
                    {
                        ThirdAllocationInfo thirdAllInfo2 = new ThirdAllocationInfo();
                        thirdAllInfo2.MpkID = thirdAllInfo.MpkID;
                        thirdAllInfo2.ThirdBillCode = thirdAllInfo.ThirdBillCode;
                        thirdAllInfo2.TransferDate = sysdate;
                        // Cost, money, take money and delivery fee are negated, while the bill
                        // code, third-party name and IsYD are copied unchanged.
                        thirdAllInfo2.TransferCost = 0 - thirdAllInfo.TransferCost;
                        thirdAllInfo2.TransferMoney = 0 - thirdAllInfo.TransferMoney;
                        thirdAllInfo2.TakeMoney = 0 - thirdAllInfo.TakeMoney;
                        if (ishavapay)
                        {
                            thirdAllInfo2.JSDate = sysdate;//返单时交人款，要记录结账时间，因为不到一分钟足以影响月统计了
                        }
                        thirdAllInfo2.TransferSHF = 0 - thirdAllInfo.TransferSHF;
                        thirdAllInfo2.ThirdName = thirdAllInfo.ThirdName;
                        thirdAllInfo2.IsValid = 0;//撤销的配载状态为无效
                        thirdAllInfo2.IsYD = thirdAllInfo.IsYD;
                        // The results of this insert and of the update below are not checked, so
                        // neither one can trigger the rollback path.
                        ThirdAllocation.Instance.Insert(thirdAllInfo2, transaction);
                        
                        //原先的配载撤销
                        thirdAllInfo.IsValid = 0;
                        ThirdAllocation.Instance.Update(thirdAllInfo, thirdAllInfo.ID, transaction);

                    }

                    if (!CommonFunction.Instance.AddFreightDirect(evenInfo, transaction))
                    {
                        throw new Exception();
                    }

                }
                else if (undoType == "UndoBackBill")
                {
                    // "UndoBackBill" reverses ThirdHDConfirm. The list is escaped and placed
                    // inside one quoted literal that is matched against waybill numbers to look up
                    // their IDs.
                    string paytgbillid1 = string.Format("select ID from TF_FreightBill where billid in('{0}')",mpkid.Replace("'", "''"));
                    string paytgbillid = ThirdFreightInfo.Instance.SqlValueList(paytgbillid1,null);
                    // The looked-up ID is compared as a single value, and BackTicketDate=''
                    // becomes SQL Server's base datetime, 1900-01-01, when assigned to a datetime
                    // column.
                    sql = string.Format("update TF_ThirdFreightInfo set IsBackTicket='0',BackTicketDate='' where billpkid ='{0}'", paytgbillid);
                    if (ThirdFreightInfo.Instance.SqlExecute(sql, transaction) <= 0)
                    {
                        throw new Exception();
                    }

                    // The log entry is tied to the looked-up ID and written as non-public with a
                    // fixed description.
                    evenInfo.BillID = paytgbillid;
                    evenInfo.IfPublic = "0";
                    evenInfo.Description = "中转回单已收回";
                    if (!CommonFunction.Instance.AddFreightDirect(evenInfo, transaction))
                    {
                        throw new Exception();
                    }

                }
                // Every branch that gets here without an exception commits, including an undoType
                // that matched no branch.
                transaction.Commit();
                return 1;

            }
            catch (Exception ex)
            {
                // As in ThirdOutStock, every failure, including invalid IDs and an empty
                // selection, collapses to 0.
                transaction.Rollback();
                return 0;
            }
            finally
            {
                if (transaction != null) transaction.Dispose();
            }
        }

        /// <summary>
        /// Rejects any list whose comma-separated parts are not all whole numbers that fit a long;
        /// such lists would otherwise go unquoted into SQL.
        /// </summary>
        private static void CheckIdList(string ids)
        {
            // An empty string splits into one empty element that fails to parse, so an empty list
            // is rejected too; so is a trailing comma or a space, as in "1, 2".
            foreach (string id in ids.Split(','))
            {
                long value;
                if (!long.TryParse(id, out value))
                {
                    throw new ArgumentException("ids");
                }
            }
        }

        /// <summary>
        /// 利用Dict对XXX中转费用的“字段、原值、新值”或“字段、原值、新值”进行修改
        /// </summary>
        /// <param name="dict">字段、原值、新值</param>
        /// <param name="evenInfo">修改得到的事件信息：主要用于对信息的添加</param>
        /// <returns>必须返回字符串</returns>
        public string ThirdModiftyInfo(Dictionary<string, string> dict,FreightEventInfo evenInfo)
        {
            //返回值用于事物的提交或而回滚
            DbTransaction trans = CreateTransaction();
            // Sets one column of a waybill's valid fee rows to a new value and records the change
            // as an event in the same transaction.
            try
            {

                string sql = "";
                // The column name comes from "@Fields" inside square brackets, with "]" doubled.
                // The value from "@NewContext" is always written as a quoted string. A null BillID
                // is treated as an empty waybill number.
                sql = "update TF_ThirdFreightInfo set [" + dict["@Fields"].ToString().Replace("]", "]]") + "]='" + dict["@NewContext"].ToString().Replace("'", "''") + "' where BillPkid in (select ID from TF_FreightBill where Billid='"+(evenInfo.BillID ?? "").Replace("'", "''")+"') and IsValid='1'";
                // The update fails, and no event is written, if the waybill has no valid fee row.
                if (StationTruckDetail.Instance.SqlExecute(sql, trans) <= 0)
                {
                    throw new Exception();
                }
                //事件的添加操作
                if (!CommonFunction.Instance.AddFreightEvent(evenInfo, trans))
                {
                    throw new Exception();
                }
                // The edit and its event are committed together; the empty string tells the caller
                // the change succeeded.
                trans.Commit();

                return "";

            }
            catch (Exception ex)
            {
                trans.Rollback();
                // A missing "@Fields" or "@NewContext" key also ends here, as a
                // KeyNotFoundException message.
                return "error:" + ex.Message;

            }
            finally
            {
                if (trans != null) trans.Dispose();
            }
        }
	}
}
