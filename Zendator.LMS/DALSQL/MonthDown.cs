/*
 * Maps the TF_MonthDown statement table and runs the three statement workflows on it: download,
 * sign-back and cashier pickup. DownYJ inserts a master row and numbers it. It then checks the
 * bills, writes one detail row per bill linked by DPkid and logs freight events. HQYJ then moves
 * that master from state '0' to '1' and moves each listed detail from '0' to '2' (signed) or '1'
 * (difference). PutYJ only stamps bills as balanced. Each workflow runs in its own transaction,
 * and any failed step throws into a catch that rolls back.
 */
using System;
using System.Collections;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace Zendator.LMS.DALSQL
{
    public class MonthDown : BaseDALSQL<MonthDownInfo>, IMonthDown
    {
        /// <summary>
        /// Each access builds a new MonthDown, so callers share no instance state through it.
        /// </summary>
        public static MonthDown Instance
        {
            get { return new MonthDown(); }
        }

        /// <summary>
        /// Binds the base data access to table TF_MonthDown with ID as the key column.
        /// </summary>
        public MonthDown()
            : base("TF_MonthDown", "ID")
        { }

        /// <summary>
        /// Reads one row into MonthDownInfo by column name through SmartDataReader, so every listed
        /// column must be in the result set.
        /// </summary>
        protected override MonthDownInfo DataReaderToEntity(IDataReader dataReader)
        {
            MonthDownInfo entity = new MonthDownInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            entity.ID = dr.GetInt32("ID");
            entity.MonthID = dr.GetString("MonthID");
            entity.DownDate = dr.GetDateTime("DownDate");
            entity.DownPerson = dr.GetString("DownPerson");
            entity.SignDate = dr.GetDateTime("SignDate");
            entity.SignPerson = dr.GetString("SignPerson");
            entity.MonthState = dr.GetString("MonthState");
            entity.BillCount = dr.GetInt32("BillCount");
            entity.Carriage = dr.GetDecimal("Carriage");
            entity.SHFValue = dr.GetDecimal("SHFValue");
            entity.BFValue = dr.GetDecimal("BFValue");
            entity.YSValue = dr.GetDecimal("YSValue");
            entity.HQCount = dr.GetInt32("HQCount");
            entity.SSValue = dr.GetDecimal("SSValue");
            entity.CECount = dr.GetInt32("CECount");
            entity.CECarriage = dr.GetDecimal("CECarriage");
            entity.Memo = dr.GetString("Memo");
            entity.DownStation = dr.GetString("DownStation");
            entity.SignStation = dr.GetString("SignStation");
            return entity;
        }

        /// <summary>
        /// Builds the column-to-value map for writes; ID is not part of it, so the entity's ID is
        /// not written through this map.
        /// </summary>
        protected override Hashtable GetHashByEntity(MonthDownInfo obj)
        {
            MonthDownInfo model = obj;
            Hashtable ht = new Hashtable();
            ht.Add("MonthID", model.MonthID);
            ht.Add("DownDate", model.DownDate);
            ht.Add("DownPerson", model.DownPerson);
            ht.Add("SignDate", model.SignDate);
            ht.Add("SignPerson", model.SignPerson);
            ht.Add("MonthState", model.MonthState);
            ht.Add("BillCount", model.BillCount);
            ht.Add("Carriage", model.Carriage);
            ht.Add("SHFValue", model.SHFValue);
            ht.Add("BFValue", model.BFValue);
            ht.Add("YSValue", model.YSValue);
            ht.Add("HQCount", model.HQCount);
            ht.Add("SSValue", model.SSValue);
            ht.Add("CECount", model.CECount);
            ht.Add("CECarriage", model.CECarriage);
            ht.Add("Memo", model.Memo);
            ht.Add("DownStation", model.DownStation);
            ht.Add("SignStation", model.SignStation);
            return ht;
        }
        /// <summary>
        /// 获取 列名称别名对应的字典 （用于Excel导出数据列中文化）
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("MonthID", "月结单号");
            dict.Add("DownDate", "下载日期");
            dict.Add("DownPerson", "下载人");
            dict.Add("SignDate", "回签日期");
            dict.Add("SignPerson", "回签人");
            dict.Add("MonthState", "单据状态（0未回签、1回签）");
            dict.Add("BillCount", "总单数");
            dict.Add("Carriage", "总运费");
            dict.Add("SHFValue", "总送货费");
            dict.Add("BFValue", "总保费");
            dict.Add("YSValue", "应收合计");
            dict.Add("HQCount", "回签单数");
            dict.Add("SSValue", "实结合计");
            dict.Add("CECount", "差额单数");
            dict.Add("CECarriage", "差额运费");
            dict.Add("Memo", "单据备注");
            dict.Add("DownStation", "下载网点");
            dict.Add("SignStation", "回签网点");
            return dict;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlSafe(string value)
        {
            // Doubles each single quote so a value can sit inside a '...' literal in the
            // concatenated SQL below, e.g. a'b becomes a''b; null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 下载月结
        /// </summary>
        /// <param name="info"></param>
        /// <param name="list"></param>
        /// <param name="eventinfo"></param>
        /// <returns></returns>
        public string DownYJ(MonthDownInfo info,List<MonthDownDetailInfo> list, FreightEventInfo eventinfo)
        {
            // Any failed check throws a bare Exception, so the catch rolls back the master row,
            // details and events together and returns an empty string instead of the statement
            // number.
            DbTransaction trans = CreateTransaction();
            try
            {
                int ID = 0;
                //主信息
                ID = Insert2(info, trans);
                // A zero ID from Insert2 is taken as a failed insert.
                if (ID == 0)
                {
                    throw new Exception();
                }

                // The number is "YJ", then the server's date as yyyyMMdd, then max id plus one.
                // The max already includes the row just inserted, so with the new row at id 41 the
                // suffix is 42.
                DataTable dt = SqlTable("select isnull(max(id),0) maxid,getdate() date from tf_MonthDown", trans);
                string monthid = "YJ" + Convert.ToDateTime(dt.Rows[0]["date"]).ToString("yyyyMMdd") + (Convert.ToInt32(dt.Rows[0]["maxid"]) + 1);

                // Aborts if a master row already carries this number, which keeps MonthID unique.
                DataTable dtcount = SqlTable("select count(1) from tf_MonthDown where MonthID='" + monthid + "'", trans);
                if (dtcount.Rows[0][0].ToString().ToInt32() > 0)
                {
                    throw new Exception();
                }

                // Writes the number onto the new row; if no row is updated, the download aborts.
                if (SqlExecute("update tf_MonthDown set MonthID='" + monthid + "' where id=" + ID, trans) <= 0)
                {
                    throw new Exception();
                }

                // Bills A1 and B2 give ",A1,B2", then "A1,B2", then "A1','B2", which the queries
                // wrap as in('A1','B2'). An empty list makes Remove throw, which ends in rollback.
                string billIds = "";
                for (int i = 0; i < list.Count; i++)
                {
                    billIds += "," + SqlSafe(list[i].BillID);
                }
                billIds = billIds.Remove(0, 1);
                billIds = billIds.Replace(",", "','");

                //校验单据是否均未结算
                int count = SqlTable("select count(1) from tf_freightbill where billid in('" + billIds + "') and isnull(BalancePerson,'')='' and isnull(BalanceDate,'')=''", trans).Rows[0][0].ToString().ToInt32();
                // The unsettled matches must equal the list size, so the download aborts on any of
                // these: a bill that already has BalancePerson or BalanceDate, an unknown ID, or a
                // BillID repeated in the list.
                if (count != list.Count)
                {
                    throw new Exception();
                }

                // Any earlier detail row for these bills in a state other than '1' aborts. HQYJ
                // only moves details from '0' to '1' or '2', so a bill can be downloaded again
                // only when its earlier details were left in state '1'.
                count = SqlTable("select count(1) from TF_MonthDownDetail where billid in('" + billIds + "') and downstate!='1'", trans).Rows[0][0].ToString().ToInt32();
                if (count > 0)
                {
                    throw new Exception();
                }

                //月结明细
                for (int i = 0; i < list.Count; i++)
                {
                    // DPkid ties each detail to the new master row; HQYJ later selects details by
                    // it.
                    list[i].DPkid = ID;
                    if (!MonthDownDetail.Instance.Insert(list[i], trans))
                        throw new Exception();
                }

                // The new number is appended to the event text before events are written for all
                // listed bills.
                eventinfo.Description += monthid;

                if (!CommonFunction.Instance.AddFreightEventItems("'" + billIds + "'", eventinfo, trans,""))
                    throw new Exception();

                // Commit happens only after every check and insert has succeeded.
                trans.Commit();

                return monthid;
            }
            catch (Exception ex)
            {
                trans.Rollback();
                return "";
            }
            finally
            {
                if (trans != null)
                    trans.Dispose();
            }
        }

        /// <summary>
        /// 月结回签
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="eventinfo"></param>
        /// <param name="eventinfo2"></param>
        /// <returns></returns>
        public bool HQYJ(Dictionary<string, string> dict,FreightEventInfo eventinfo, FreightEventInfo eventinfo2)
        {
            // dict must hold every key read below, since a missing key throws and the method rolls
            // back and returns false.
            DbTransaction trans = CreateTransaction();
            try
            {
                // Only a master still in MonthState '0' is updated, so an already signed or
                // unknown MonthID affects zero rows and fails. Counts and amounts are sent as
                // quoted strings for the server to convert.
                string sql = "update tf_MonthDown set MonthState='1',SignDate=getdate(),SignPerson='" + SqlSafe(dict["@SignPerson"]) + "',SignStation='" + SqlSafe(dict["@SignStation"]) + "',HQCount='" + SqlSafe(dict["@HQCount"]) + "',SSValue='" + SqlSafe(dict["@SSValue"]) + "',CECount='" + SqlSafe(dict["@CECount"]) + "',CECarriage='" + SqlSafe(dict["@CECarriage"]) + "' where MonthID='" + SqlSafe(dict["@MonthID"]) + "' and MonthState='0'";
                if (SqlExecute(sql, trans) <= 0)
                {
                    throw new Exception();
                }

                // Bills in the comma-separated @hqbillid move from detail state '0' to '2' under
                // @DPkid. They get BalanceDate and BalancePerson only if not already balanced. If
                // either update touches no rows, the sign-back aborts.
                if (dict["@HQCount"].ToInt32() > 0)//有回签单
                {
                    //月结明细
                    sql = "update tf_MonthDowndetail set DownState='2',OperDate=getdate() where DownState='0' and DPkid='" + SqlSafe(dict["@DPkid"]) + "' and BillID in('" + SqlSafe(dict["@hqbillid"]).Replace(",", "','") + "')";
                    if (SqlExecute(sql, trans) <= 0)
                    {
                        throw new Exception();
                    }

                    //开始上报提货时间
                    sql = "update tf_freightbill set BalanceDate=getdate(),BalancePerson='" + SqlSafe(dict["@SignPerson"]) + "' where BillID in('" + SqlSafe(dict["@hqbillid"]).Replace(",", "','") + "') and isnull(BalancePerson,'')='' ";
                    if (SqlExecute(sql, trans) <= 0)
                    {
                        throw new Exception();
                    }
                    if (!CommonFunction.Instance.AddFreightEventItems("'" + SqlSafe(dict["@hqbillid"]).Replace(",", "','") + "'", eventinfo, trans,""))
                        throw new Exception();
                }

                // Bills in @wjsbill move from '0' to '1' with @DownMemo, which lets DownYJ take
                // them again, and are logged with eventinfo2. With both counts zero, only the
                // master row changes.
                if (dict["@CECount"].ToInt32() > 0) //有未回签
                {
                    //月结明细
                    sql = "update tf_MonthDowndetail set DownState='1',DownMemo='" + SqlSafe(dict["@DownMemo"]) + "',OperDate=getdate() where DownState='0' and DPkid='" + SqlSafe(dict["@DPkid"]) + "' and BillID in('" + SqlSafe(dict["@wjsbill"]).Replace(",", "','") + "')";
                    if (SqlExecute(sql, trans) <= 0)
                    {
                        throw new Exception();
                    }
                    if (!CommonFunction.Instance.AddFreightEventItems("'" + SqlSafe(dict["@wjsbill"]).Replace(",", "','") + "'", eventinfo2, trans,""))
                        throw new Exception();
                }

                trans.Commit();
                return true;
            }
            catch (Exception ex)
            {
                trans.Rollback();
                return false;
            }
            finally
            {
                if (trans != null)
                    trans.Dispose();
            }
        }

        /// <summary>
        /// 收银上报提货
        /// 没有保存信息下载月结单 下载就算已经提货
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="eventinfo"></param>
        /// <returns></returns>
        public bool PutYJ(DataTable dt, FreightEventInfo eventinfo)
        {
            DbTransaction trans = CreateTransaction();
            try
            {
                // Rows build "A1,B2,", whose trailing comma TrimEnd drops before the same quote
                // splicing as in DownYJ.
                string ids = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    ids += SqlSafe(dt.Rows[i]["BillID"].ToString()) + ",";
                }

                ids = ids.TrimEnd(',').Replace(",", "','");

                // BalancePerson is taken from eventinfo.BillID. Only bills with no BalancePerson
                // and a BalanceDate that is null or on 1900-01-01 are stamped; CONVERT style 121
                // at length 10 compares just the yyyy-mm-dd part.
                string sql = "update tf_freightbill set BalanceDate=getdate(),BalancePerson='" + SqlSafe(eventinfo.BillID) + "' where BillID in('"+ids+"') and isnull(BalancePerson,'')='' and CONVERT(varchar(10),isnull(BalanceDate,'1900-01-01'),121)=CONVERT(varchar(10),'1900-01-01',121)";
                // The affected count must equal the row count, so one already balanced bill or a
                // repeated BillID rolls everything back; an empty table passes with zero.
                if (SqlExecute(sql, trans) != dt.Rows.Count)
                {
                    throw new Exception();
                }
                if (!CommonFunction.Instance.AddFreightEventItems("'" + ids + "'", eventinfo, trans,""))
                    throw new Exception();

                trans.Commit();
                return true;
            }
            catch (Exception ex)
            {
                trans.Rollback();
                return false;
            }
            finally
            {
                if (trans != null)
                    trans.Dispose();
            }
        }
    }
}
