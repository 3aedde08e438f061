/*
 * Reverses or rolls back the settlement ledger for freight bills inside one database transaction,
 * and the operation code decides what is done. For "SH", rows of the caller's summary table drive
 * per-bill updates to the fee-back, take-balance, allocation, back-apply and bill-state tables,
 * and each bill gets an event row. A second pass then marks split or write-off ledger rows. For
 * "CXSH", the back marks that the first summary row set today are cleared. Checked updates that
 * touch no rows throw, so the whole batch rolls back and 0 is returned.
 */
using System;
using System.Linq;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using Zendator.LMS.IDAL;
using MELNEMEX.Framework.Commons;
using Newtonsoft.Json;

namespace Zendator.LMS.DALSQL
{
    public partial class FreightBill : BaseDALSQL<FreightBillInfo>, IFreightBill
    {
        #region 回退处理

        /// <summary>
        /// 减少提货账统一处理
        /// </summary>
        /// <param name="ids">托单id</param>
        /// <param name="idsYF">运费台账Id，有运费，没货款，或是有货款，没运费</param>
        /// <param name="fcids">分拆计算台账Id，主要是有货款，没运费，还有代收货款</param>
        /// <param name="czids">冲账计算台账Id，主要是有货款，没运费，还有代收货款</param>
        /// <param name="eventinfo">回退清单</param>
        /// <param name="opertype">当前操作代码</param>
        /// <param name="endstation">提货站点</param>
        /// <param name="dtCollect">制单托运部分回退的汇总账单</param>
        /// <returns></returns>
        public int BackStateUpdateNew(string ids,string idsYF, string fcids, string czids, FreightEventInfo eventinfo,string opertype,string endstation,DataTable dtCollect,bool bnBack=false)
        {
            // The transaction is created outside the try, so a failure here propagates to the
            // caller instead of returning 0. Every statement below that passes cmd joins it, and
            // they are committed or rolled back together.
            DbTransaction cmd = CreateTransaction();
            try
            {
                DataRow[] arr;//临时数据集
                string[] strArr = ids.Split(',');
                // idsCount counts the comma-separated parts, so "3,4" gives 2 and an empty string
                // gives 1. Only the CXSH row-count check uses it.
                int idsCount = strArr.Length;
                string strSql = "";//操作SQL
                string opername = "";//操作姓名
                endstation = EscapeSqlText(endstation);
                if (eventinfo != null)
                    opername = EscapeSqlText(eventinfo.OperFullName.Substring(eventinfo.OperFullName.LastIndexOf("-") + 1));
                if (opertype == "SH")//制单
                {
                    // The server clock is read without cmd, outside the transaction, and parsed
                    // back with ToDateTime. This one value is then written to every timestamp of
                    // this call, concatenated in its default string form.
                    DateTime dtstrToday =FreightBill.Instance.SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime();
                    // The original description is captured once, so each row's event text is a
                    // fixed prefix plus this remark. Without it, prefixes would pile up as the
                    // loop rewrites eventinfo.Description.
                    string remark = eventinfo.Description;//备注用语
                    if (ids != "")
                    {
                        // Only rows whose ID is listed in ids and that are flagged IsYD='1' are
                        // handled here. CheckIdList throws on an empty or non-numeric entry, and
                        // the catch turns that into a rollback.
                        arr = dtCollect.Select(" ID in (" + CheckIdList(ids) + ") and IsYD='1'");

                        for (int i = 0; i < arr.Length; i++)
                        {
                            // The return values are discarded. These calls only check that the
                            // row's values are numeric lists before they are spliced into SQL.
                            CheckIdList(arr[i]["ID"]);
                            CheckIdList(arr[i]["BillPkid"]);
                            //判断冲账类型
                            strSql = "select b.Commision,GSJSState from TFin_ThirdFeeBack a left join TF_FreightBill b on a.BillPkid=b.ID where a.ID in (" + arr[i]["ID"].ToString() + ") and a.IsYD='1' ";
                            // Runs inside the transaction. If the join finds no row, Rows[0]
                            // throws and the whole call rolls back.
                            DataTable dtArr= FreightBill.Instance.SqlTable(strSql,cmd);
                            // A commission above zero sends the row to the combined branch. Zero,
                            // negative or empty values count as freight only.
                            bool bollCommosion = dtArr.Rows[0]["Commision"].ToString().ToDecimal() > 0;//当前是否货款
                            string strGSJSState = dtArr.Rows[0]["GSJSState"].ToString();//当前是否计算

                            //只冲运费
                            if (bollCommosion == false)
                            {
                                // The two statements differ only in whether GSJSState is also set.
                                // Each where clause re-checks the state just read and requires no
                                // earlier back mark, so a row already marked back, or changed
                                // since the read, updates nothing and the zero count aborts the
                                // batch.
                                if (strGSJSState == "1")
                                {
                                    strSql = "update TFin_ThirdFeeBack set YFBackState='1',YFBackTime='" + dtstrToday + "' ,YFBackOper='" + opername + "' where BillPkid=" + arr[i]["BillPkid"].ToString() + " and ID=" + arr[i]["ID"].ToString() + " and isnull(YFBackState,'0')='0' and convert(varchar(10),isnull(YFBackTime,'1900-01-01'),121)='1900-01-01' and GSJSState='1'";
                                }
                                else
                                {
                                    strSql = "update TFin_ThirdFeeBack set YFBackState='1',YFBackTime='" + dtstrToday + "' ,YFBackOper='" + opername + "',GSJSState='1',GSJSTime='" + dtstrToday + "' where BillPkid=" + arr[i]["BillPkid"].ToString() + " and ID=" + arr[i]["ID"].ToString() + " and isnull(YFBackState,'0')='0' and convert(varchar(10),isnull(YFBackTime,'1900-01-01'),121)='1900-01-01' and GSJSState='0'";
                                }
                                if (SqlExecute(strSql, cmd) <= 0)
                                {
                                    throw new Exception();
                                }

                                // Settles freight and commission together for balances where
                                // neither is set and CommisionState is 0. The counts of these
                                // updates are not checked, so a bill with no balance row still
                                // proceeds.
                                strSql = "update TF_FreightTakeBalance set YFJZState='1',YFJZTime='" + dtstrToday + "',TakeDate='" + dtstrToday + "',HKJZState='1',CommisionHXDate='" + dtstrToday + "',TakeStation='" + endstation + "',CommisionState=1 where billpkid=" + arr[i]["BillPkid"].ToString() + " and isnull(YFJZState,'0')!='1' and isnull(HKJZState,'0')!='1' and CommisionState=0";
                                FreightBill.Instance.SqlExecute(strSql, cmd);
                                // Covers balances where freight was already settled but commission
                                // was not. It runs after the previous update, which has already
                                // set HKJZState to 1 on its rows, so no row is touched twice.
                                strSql = "update TF_FreightTakeBalance set TakeDate='" + dtstrToday + "',HKJZState='1',CommisionHXDate='" + dtstrToday + "',TakeStation='" + endstation + "',CommisionState=1 where billpkid=" + arr[i]["BillPkid"].ToString() + " and isnull(YFJZState,0)='1' and isnull(HKJZState,'0')!='1'";
                                FreightBill.Instance.SqlExecute(strSql, cmd);
                                // Stamps JSDate only on valid allocation rows of the bill that
                                // have none yet, so an existing JSDate is kept.
                                strSql = "update TFin_ThirdAllocation set JSDate='" + dtstrToday + "' where IsValid=1 and MpkID=" + arr[i]["BillPkid"].ToString() + " and ISNULL(JSDate,'')='' and IsYD='1'";
                                FreightBill.Instance.SqlExecute(strSql, cmd);
                                CommonFunction.Instance.EditField(arr[i]["BillPkid"].ToString(), CommonFunction.Field.FP_Date,eventinfo.OperStation,cmd);

                                // Pending back applications in DealState 0 or 4 are closed as
                                // state 2 with a fixed refusal text, since the goods have been
                                // picked up.
                                strSql = "update TF_FreightBackApply set DealState='2',DealPerson='" + opername + "',DealDate='" + dtstrToday + "',DealResult='客户提货，默认拒绝退回' where billpkid=" + arr[i]["BillPkid"].ToString() + " and  DealState in('0','4') ";
                                StationTruckDetail.Instance.SqlExecute(strSql, cmd);


                                // Moves the bill from YZZ to YT only if it is still in YZZ. Unlike
                                // the commission path below, no change here is not an error.
                                strSql = "update tf_freightBill set State='" + FreightState.GetDescription(FreightState.States.YT) + "' where ID=" + arr[i]["BillPkid"].ToString() + " and State ='" + FreightState.GetDescription(FreightState.States.YZZ) + "' ";
                                StationTruckDetail.Instance.SqlExecute(strSql, cmd);

                                eventinfo.Description = "核销运费。" + remark;
                            }
                            else//同步核销货款
                            {
                                //台账里面有货款
                                if (arr[i]["YFChk"].ToString() == "1" && arr[i]["HKChk"].ToString() == "0")//修改只有运费标识
                                {
                                    if (strGSJSState == "1")
                                    {
                                        strSql = "update TFin_ThirdFeeBack set YFBackState='1',YFBackTime='" + dtstrToday + "' ,YFBackOper='" + opername + "' where BillPkid=" + arr[i]["BillPkid"].ToString() + " and ID=" + arr[i]["ID"].ToString() + " and isnull(YFBackState,'0')='0' and convert(varchar(10),isnull(YFBackTime,'1900-01-01'),121)='1900-01-01' and GSJSState='1'";
                                    }
                                    else
                                    {
                                        strSql = "update TFin_ThirdFeeBack set YFBackState='1',YFBackTime='" + dtstrToday + "' ,YFBackOper='" + opername + "',GSJSState='1',GSJSTime='" + dtstrToday + "' where BillPkid=" + arr[i]["BillPkid"].ToString() + " and ID=" + arr[i]["ID"].ToString() + " and isnull(YFBackState,'0')='0' and convert(varchar(10),isnull(YFBackTime,'1900-01-01'),121)='1900-01-01' and GSJSState='0'";
                                    }
                                    if (SqlExecute(strSql, cmd) <= 0)
                                    {
                                        throw new Exception();
                                    }
                                    // Sets only freight settlement on the balance, leaving
                                    // HKJZState and TakeDate unchanged.
                                    strSql = "update TF_FreightTakeBalance set YFJZState='1',YFJZTime='" + dtstrToday + "' where billpkid=" + arr[i]["BillPkid"].ToString() + " and isnull(YFJZState,0)='0'";
                                    FreightBill.Instance.SqlExecute(strSql, cmd);

                                    strSql = "update TFin_ThirdAllocation set JSDate='" + dtstrToday + "' where IsValid=1 and MpkID=" + arr[i]["BillPkid"].ToString() + " and ISNULL(JSDate,'')='' and IsYD='1'";
                                    FreightBill.Instance.SqlExecute(strSql, cmd);

                                    eventinfo.Description = "核销运费。" + remark;
                                }
                                else if (arr[i]["HKChk"].ToString() == "1")//只有货款标识
                                {
                                    string backstr = "";
                                    // bnBack decides whether commission back marks are written.
                                    // Without it the HK back columns are untouched.
                                    if (bnBack)
                                        backstr = ",HKBackState='1',HKBackTime='" + dtstrToday + "' ,HKBackOper='" + opername + "'";
                                    string strback = backstr;
                                    // When there is no freight check and bnBack is false, this
                                    // branch builds no update and only sets the description.
                                    if (arr[i]["YFChk"].ToString() == "0" && bnBack == false)
                                    {
                                        eventinfo.Description = "公司结算货款。" + remark;
                                    }
                                    else if (arr[i]["YFChk"].ToString() == "0" && bnBack == true)//同步核销货款
                                    {
                                        //台账里面只有货款
                                        if (strGSJSState == "1")
                                        {
                                            // The leading comma of strback is dropped because here
                                            // it forms the whole SET list.
                                            strSql = "update TFin_ThirdFeeBack set " + strback.TrimStart(',') + " where ID=" + arr[i]["ID"].ToString() + " and isnull(HKBackState,'0')='0'  and convert(varchar(10),isnull(HKBackTime,'1900-01-01'),121)='1900-01-01'  ";
                                        }
                                        else
                                        {
                                            // GSJSState is set together with the commission marks
                                            // when it was not yet set. strback keeps its comma
                                            // because it follows other assignments.
                                            strSql = "update TFin_ThirdFeeBack set GSJSState='1',GSJSTime='" + dtstrToday + "'" + strback + " where ID=" + arr[i]["ID"].ToString() + " and isnull(HKBackState,'0')='0'  and convert(varchar(10),isnull(HKBackTime,'1900-01-01'),121)='1900-01-01'  and GSJSState='0'";
                                        }
                                        eventinfo.Description = "核销货款。" + remark;
                                    }
                                    else if (arr[i]["YFChk"].ToString() == "1")//同步核销货款
                                    {
                                        //台账里面运费货款都有
                                        if (strGSJSState == "1")
                                        {
                                            strSql = "update TFin_ThirdFeeBack set YFBackState='1',YFBackTime='" + dtstrToday + "' ,YFBackOper='" + opername + "'" + strback + " where ID=" + arr[i]["ID"].ToString() + " and isnull(YFBackState,'0')='0' and convert(varchar(10),isnull(YFBackTime,'1900-01-01'),121)='1900-01-01' and GSJSState='1' and isnull(HKBackState,'0')='0'  and convert(varchar(10),isnull(HKBackTime,'1900-01-01'),121)='1900-01-01'  ";
                                        }
                                        else
                                        {
                                            strSql = "update TFin_ThirdFeeBack set YFBackState='1',YFBackTime='" + dtstrToday + "' ,YFBackOper='" + opername + "',GSJSState='1',GSJSTime='" + dtstrToday + "'" + strback + " where ID=" + arr[i]["ID"].ToString() + " and isnull(YFBackState,'0')='0' and convert(varchar(10),isnull(YFBackTime,'1900-01-01'),121)='1900-01-01' and GSJSState='0' and isnull(HKBackState,'0')='0'  and convert(varchar(10),isnull(HKBackTime,'1900-01-01'),121)='1900-01-01'  ";
                                        }
                                        eventinfo.Description = "核销运费货款。" + remark;
                                    }
                                    // This check is shared by the branches above: the update they
                                    // built must touch at least one row.
                                    if (SqlExecute(strSql, cmd) <= 0)
                                    {
                                        throw new Exception();
                                    }

                                    strSql = "select Billpkid from TF_FreightTakeBalance where billpkid in (" + arr[i]["BillPkid"].ToString() + ") and isnull(HKJZState,'0')!='1'";
                                    int TakeCount = FreightBill.Instance.SqlTable(strSql, cmd).Rows.Count;
                                    // The balance updates run only when exactly one balance row
                                    // for the bill still lacks HKJZState='1'. With zero or several
                                    // such rows the block is skipped and only the event is
                                    // written.
                                    if (TakeCount == 1)//只有复制的土账是没有回退和核销货款的
                                    {
                                        //更新已核销货款的
                                        strSql = "update TF_FreightTakeBalance set TakeDate='" + dtstrToday + "',HKJZState='1',CommisionHXDate='" + dtstrToday + "',TakeStation='" + endstation + "',CommisionState=1 where id in(select a.ID from TF_FreightTakeBalance a left join TF_FreightBill b on a.billpkid=b.id where a.billpkid=" + arr[i]["BillPkid"].ToString() + " and isnull(a.HKJZState,0)='0') and isnull(YFJZState,0)='1'";
                                        // Settles commission on the pending balance whose freight
                                        // is already settled.
                                        int hkCount = this.SqlExecute(strSql, cmd);
                                        //更新没有核销货款的
                                        strSql = "update TF_FreightTakeBalance set TakeDate='" + dtstrToday + "',HKJZState='1',CommisionHXDate='" + dtstrToday + "',TakeStation='" + endstation + "',CommisionState=1,YFJZState='1',YFJZTime='" + dtstrToday + "' where id in(select a.ID from TF_FreightTakeBalance a left join TF_FreightBill b on a.billpkid=b.id where a.billpkid=" + arr[i]["BillPkid"].ToString() + " and isnull(a.HKJZState,0)='0')  and isnull(YFJZState,0)='0'";
                                        // Settles both freight and commission on a pending balance
                                        // whose freight was not settled. The previous update has
                                        // already set HKJZState on its rows, so this subquery no
                                        // longer finds them and the two counts never overlap.
                                        // Their sum must be positive.
                                        int wuCount = this.SqlExecute(strSql, cmd);
                                        if ((hkCount + wuCount) <= 0)
                                        {
                                            throw new Exception();
                                        }

                                        strSql = "update TF_FreightBackApply set DealState='2',DealPerson='" + opername + "',DealDate='" + dtstrToday + "',DealResult='客户提货，默认拒绝退回' where billpkid=" + arr[i]["BillPkid"].ToString() + " and  DealState in('0','4') ";
                                        StationTruckDetail.Instance.SqlExecute(strSql, cmd);
                                        // Only bills whose balance is now fully settled and still
                                        // in YZZ move to YT. Here, no change aborts the batch.
                                        strSql = "update tf_freightBill set State='" + FreightState.GetDescription(FreightState.States.YT) + "' where ID in(select b.ID from TF_FreightTakeBalance a left join TF_FreightBill b on a.billpkid=b.id where a.billpkid=" + arr[i]["BillPkid"].ToString() + " and a.YFJZState='1' and HKJZState='1') and State ='" + FreightState.GetDescription(FreightState.States.YZZ) + "' ";
                                        if (StationTruckDetail.Instance.SqlExecute(strSql, cmd) <= 0)
                                        {
                                            throw new Exception("");
                                        }

                                        strSql = "update TFin_ThirdAllocation set JSDate='" + dtstrToday + "' where IsValid=1 and MpkID=" + arr[i]["BillPkid"].ToString() + " and ISNULL(JSDate,'')='' and IsYD='1'";
                                        FreightBill.Instance.SqlExecute(strSql, cmd);
                                        // Unlike the freight-only path, a false result from
                                        // EditField is treated as failure.
                                        if (!CommonFunction.Instance.EditField(arr[i]["BillPkid"].ToString(), CommonFunction.Field.FP_Date, eventinfo.OperStation,cmd))
                                        {
                                            throw new Exception("");
                                        }
                                    }
                                }
                            }

                            // The event row copies BillID from the freight bill along with the
                            // timestamp and escaped operator fields. A missing bill inserts
                            // nothing and aborts the batch.
                            strSql = @"insert into TF_FreightEvent (BillID,OperTime,OperFullName,OperStation,DirectName,Description)
                                     select BillID,'" + dtstrToday + "','" + EscapeSqlText(eventinfo.OperFullName) + "','" + EscapeSqlText(eventinfo.OperStation) + "','" + EscapeSqlText(eventinfo.DirectName) + "','" + EscapeSqlText(eventinfo.Description) + "' from TF_FreightBill where ID=" + arr[i]["BillPkid"].ToString() + " ";
                            if (SqlExecute(strSql, cmd) <= 0)
                            {
                                throw new Exception();
                            }
                        }

                    }

                    // idsYF, fcids and czids only decide whether this pass runs. The rows
                    // themselves come from dtCollect.
                    if (idsYF != "" || fcids != "" || czids != "")
                    {
                        // Skips rows already handled above by ID unless they carry a CZType. For
                        // example, with ids "5", row 5 with an empty CZType is skipped, while row
                        // 5 with a CZType and row 7 are both processed. Without ids, every row is
                        // taken.
                        if (ids != "")
                            arr = dtCollect.Select(" ((ID not in (" + CheckIdList(ids) + ") and CZType='') or (CZType<>''))");
                        else
                            arr = dtCollect.Select(" 1=1");
                        for (int i = 0; i < arr.Length; i++)
                        {
                            CheckIdList(arr[i]["ID"]);
                            string btype = "TFin_ThirdFeeBack";
                            // A non-empty CZType switches the target to the _CZ table. Both tables
                            // are updated through the same column names.
                            if (arr[i]["CZType"].ToString() != "")
                            {
                                btype = "TFin_ThirdFeeBack_CZ";
                            }
                            // The back marks set follow the row's YFChk/HKChk pair. The commission
                            // cases also require DSCommision<>0, so a row with no collected
                            // commission updates nothing and aborts.
                            if (arr[i]["YFChk"].ToString() == "1" && arr[i]["HKChk"].ToString() == "0")//修改只有运费标识
                            {
                                strSql = "update " + btype + " set YFBackState='1',YFBackTime='" + dtstrToday + "' ,YFBackOper='" + opername + "' where ID in (" + arr[i]["ID"].ToString() + ") and isnull(YFBackState,'0')='0' and convert(varchar(10),isnull(YFBackTime,'1900-01-01'),121)='1900-01-01'";
                            }
                            else if (arr[i]["YFChk"].ToString() == "0" && arr[i]["HKChk"].ToString() == "1")//修改只有货款标识
                            {
                                //代收货款只回退本身
                                strSql = "update " + btype + " set HKBackState='1',HKBackTime='" + dtstrToday + "' ,HKBackOper='" + opername + "' where ID in (" + arr[i]["ID"].ToString() + ") and isnull(HKBackState,'0')='0' and convert(varchar(10),isnull(HKBackTime,'1900-01-01'),121)='1900-01-01' and DSCommision<>0";
                            }
                            else if (arr[i]["YFChk"].ToString() == "1" && arr[i]["HKChk"].ToString() == "1")//同步核销货款
                            {
                                strSql = "update " + btype + " set YFBackState='1',YFBackTime='" + dtstrToday + "' ,YFBackOper='" + opername + "',HKBackState='1',HKBackTime='" + dtstrToday + "' ,HKBackOper='" + opername + "' where ID in (" + arr[i]["ID"].ToString() + ") and isnull(YFBackState,'0')='0' and convert(varchar(10),isnull(YFBackTime,'1900-01-01'),121)='1900-01-01' and isnull(HKBackState,'0')='0' and convert(varchar(10),isnull(HKBackTime,'1900-01-01'),121)='1900-01-01' and DSCommision<>0";
                            }

                            // Each row must update at least one record, which also rejects rows
                            // already marked back.
                            if (SqlExecute(strSql, cmd) <= 0)
                            {
                                throw new Exception();
                            }
                            // This pass records a fixed description without the remark.
                            eventinfo.Description = "核销运费CZ";

                            // The bill is found through the ledger table's BillPkid, so the event
                            // goes to the bill the ledger row belongs to.
                            strSql = @"insert into TF_FreightEvent (BillID,OperTime,OperFullName,OperStation,DirectName,Description)
                                                                     select BillID,'" + dtstrToday + "','" + EscapeSqlText(eventinfo.OperFullName) + "','" + EscapeSqlText(eventinfo.OperStation) + "','" + EscapeSqlText(eventinfo.DirectName) + "','" + EscapeSqlText(eventinfo.Description) + "' from TF_FreightBill where ID in (select BillPkid from " + btype + " where ID in (" + arr[i]["ID"].ToString() + "))";
                            if (SqlExecute(strSql, cmd) <= 0)
                            {
                                throw new Exception();
                            }
                        }

                    }
                }
                else if (opertype == "CXSH")//撤销核销账单
                {
                    // Only the first row of dtCollect is used. An empty table makes arr[0] throw,
                    // and the call returns 0.
                    arr = dtCollect.Select(" 1=1");
                    CheckIdList(arr[0]["ID"]);
                    CheckIdList(arr[0]["BillPkid"]);
                    string btype = "TFin_ThirdFeeBack";
                    if (arr[0]["CZType"].ToString() != "")
                    {
                        btype = "TFin_ThirdFeeBack_CZ";
                    }
                    // The clearing mirrors the YFChk/HKChk pair. Back times are compared as
                    // yyyy-mm-dd (style 121 cut to ten characters) against the server date, so
                    // only marks made today can be undone.
                    if (arr[0]["YFChk"].ToString() == "1" && arr[0]["HKChk"].ToString() == "1")
                    {
                        strSql = "update " + btype + " set YFBackState='0',YFBackTime=null,YFBackOper=null,HKBackState='0',HKBackTime=null,HKBackOper=null  where ID in (" + arr[0]["ID"].ToString() + ") and convert(varchar(10),YFBackTime,121)=convert(varchar(10),getdate(),121) and convert(varchar(10),HKBackTime,121)=convert(varchar(10),getdate(),121)";
                    }
                    else if (arr[0]["YFChk"].ToString() == "1" && arr[0]["HKChk"].ToString() == "0")//修改只有运费标识
                    {
                        strSql = "update " + btype + " set YFBackState='0',YFBackTime=null,YFBackOper=null where ID in (" + arr[0]["ID"].ToString() + ") and convert(varchar(10),YFBackTime,121)=convert(varchar(10),getdate(),121)";
                    }
                    else if (arr[0]["YFChk"].ToString() == "0" && arr[0]["HKChk"].ToString() == "1")//修改只有货款标识
                    {
                        strSql = "update " + btype + " set HKBackState='0',HKBackTime=null,HKBackOper=null where ID in (" + arr[0]["ID"].ToString() + ") and convert(varchar(10),HKBackTime,121)=convert(varchar(10),getdate(),121)";
                    }
                    // The affected count must equal the number of entries in ids. For example, ids
                    // "3,4" requires exactly two updated rows; more or fewer aborts.
                    if (SqlExecute(strSql, cmd) != idsCount)
                    {
                        throw new Exception();
                    }

                    // getdate() is used here because dtstrToday is only read in the SH path.
                    strSql = @"insert into TF_FreightEvent (BillID,OperTime,OperFullName,OperStation,DirectName,Description)
                                select BillID,getdate(),'" + EscapeSqlText(eventinfo.OperFullName) + "','" + EscapeSqlText(eventinfo.OperStation) + "','" + EscapeSqlText(eventinfo.DirectName) + "','" + EscapeSqlText(eventinfo.Description) + "' from TF_FreightBill where ID in (" + arr[0]["BillPkid"].ToString() + ") ";
                    if (SqlExecute(strSql, cmd) <= 0)
                    {
                        throw new Exception();
                    }


                }
                // Also reached for any opertype other than SH or CXSH. In that case nothing is
                // changed and 1 is still returned.
                cmd.Commit();
                return 1;

            }
            catch (Exception)
            {
                // Every exception ends here, including CheckIdList's ArgumentException and the
                // message-less ones thrown on zero-row updates. Changes already made for earlier
                // rows are undone, and the caller only sees 0.
                cmd.Rollback();
                return 0;

            }
            finally
            {
                if (cmd != null)
                    cmd.Dispose();
            }
        }

        /// <summary>
        /// 校验以逗号分隔的数字ID列表
        /// </summary>
        private static string CheckIdList(object value)
        {
            // Convert.ToString turns null or DBNull into an empty string, which then fails parsing
            // and throws.
            string ids = Convert.ToString(value);
            foreach (string part in ids.Split(','))
            {
                long id;
                // Each part is trimmed before parsing as a long, so "12, 34" passes while "12,a",
                // "12,,34" and "" throw. The string is returned unchanged, spaces included, for
                // splicing into SQL or a DataTable filter.
                if (!long.TryParse(part.Trim(), out id))
                    throw new ArgumentException("ID格式不正确");
            }
            return ids;
        }

        #endregion
    }
}
