/*
 * Stores and moves freight bills between the headquarters stock table TF_HQStock and the freeze
 * table TF_HQStockFreeze, and writes a track row to TF_FreightDirects for each move. The overrides
 * map a reader row to HQStockFreezeInfo, an entity to a column hash and columns to display names
 * for the base data-access class. HqGoodFreeze, HqGoodFreezeBatch and AddGoodFreeze take bills out
 * of stock into the freeze table, while EditGoodFreeze and UndoFreezeBatch put them back. Each of
 * these runs all its steps in one transaction: a failed step throws, the catch rolls everything
 * back, and the caller gets 0 or false instead of an exception. SqlSafe and IsIdList prepare the
 * values that are joined into the inline SQL text.
 */
using System;
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using System.Collections;
using System.Data;
using System.Data.Common;
using MELNEMEX.Framework.Commons;
using Zendator.LMS;
using Zendator.LMS.IDAL;
using System.Text;
using Zendator.LMS.Entity;
namespace Zendator.LMS.DALSQL
{
	/// <summary>
	/// HQStockFreeze数据访问层(SQL Server)。
	/// </summary>		
	public class HQStockFreeze : BaseDALSQL<HQStockFreezeInfo>, IHQStockFreeze
    {

        /// <summary>
        /// Each access builds a new object rather than returning a shared one; the methods below
        /// call Instance.Insert and Instance.SqlExecute, but the work still joins the transaction
        /// they pass in.
        /// </summary>
        public static HQStockFreeze Instance
        {
            get
            {
                return new HQStockFreeze();
            }
        }

		/// <summary>
		/// HQStockFreeze数据访问层构造函数。
		/// </summary>		
		public HQStockFreeze() : base("TF_HQStockFreeze", "ID")
		{}
		
	
		/// <summary>
		/// 将 SmartDataReader中当前的数据行转换到DictionaryEntry中(HQStockFreeze表)。
		/// </summary>
		/// <param name="dataReader">包含所要操作的数据行的SmartDataReader</param>
		/// <returns>返回包含传递数据行的DictionaryEntry。</returns>		
		protected override HQStockFreezeInfo DataReaderToEntity(IDataReader dataReader)
		{
			HQStockFreezeInfo hQStockFreeze = new HQStockFreezeInfo();
			SmartDataReader drHQStockFreeze = new SmartDataReader(dataReader);
			hQStockFreeze.ID = drHQStockFreeze.GetInt32("ID");
			hQStockFreeze.StationID = drHQStockFreeze.GetString("StationID");
			hQStockFreeze.BillPkid = drHQStockFreeze.GetInt32("BillPkid");
			// FreezeDate and UnfreezeDate go through the same DateTime reader, so an unfrozen row
			// and a frozen one are mapped the same way.
			hQStockFreeze.FreezeDate = drHQStockFreeze.GetDateTime("FreezeDate");
			hQStockFreeze.FreezeOper = drHQStockFreeze.GetString("FreezeOper");
			hQStockFreeze.State = drHQStockFreeze.GetString("State");
			hQStockFreeze.UnfreezeDate = drHQStockFreeze.GetDateTime("UnfreezeDate");
			hQStockFreeze.UnfreezeOper = drHQStockFreeze.GetString("UnfreezeOper");
			hQStockFreeze.FreezeMemo = drHQStockFreeze.GetString("FreezeMemo");
			hQStockFreeze.UnfreezeMemo = drHQStockFreeze.GetString("UnfreezeMemo");
			return hQStockFreeze;
		}

        protected override Hashtable GetHashByEntity(HQStockFreezeInfo obj)
        {
            HQStockFreezeInfo hQStockFreeze = obj;
            Hashtable hash = new Hashtable();

			// Every mapped column except the key ID goes into the hash.
			hash.Add("StationID",hQStockFreeze.StationID);
			hash.Add("BillPkid",hQStockFreeze.BillPkid);
			hash.Add("FreezeDate",hQStockFreeze.FreezeDate);
			hash.Add("FreezeOper",hQStockFreeze.FreezeOper);
			hash.Add("State",hQStockFreeze.State);
			hash.Add("UnfreezeDate",hQStockFreeze.UnfreezeDate);
			hash.Add("UnfreezeOper",hQStockFreeze.UnfreezeOper);
			hash.Add("FreezeMemo",hQStockFreeze.FreezeMemo);
			hash.Add("UnfreezeMemo",hQStockFreeze.UnfreezeMemo);
            return hash;
        }

        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> columnNameAlias = new Dictionary<string, string>();
			columnNameAlias.Add("StationID","所在分拣中心编号");
			columnNameAlias.Add("BillPkid","票号外键");
			columnNameAlias.Add("FreezeDate","冻结时间");
			columnNameAlias.Add("FreezeOper","冻结人");
			columnNameAlias.Add("State","状态(冻结/解冻)");
			columnNameAlias.Add("UnfreezeDate","解冻时间");
			columnNameAlias.Add("UnfreezeOper","解冻人");
			columnNameAlias.Add("FreezeMemo","冻结原因");
			columnNameAlias.Add("UnfreezeMemo","解冻原因");
            return columnNameAlias;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, e.g. O'Neil
        /// becomes O''Neil; null stays null, and when it is joined into the SQL text it becomes an
        /// empty literal ''.
        /// </summary>
        private static string SqlSafe(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// True only when every comma-separated piece parses as an int: "5,7,9" passes, while
        /// "5,,9", "5,a" and an empty string fail. This check is what lets the id text be joined
        /// straight into IN (...) lists.
        /// </summary>
        private static bool IsIdList(string ids)
        {
            if (string.IsNullOrEmpty(ids)) return false;
            foreach (string id in ids.Split(','))
            {
                int value;
                if (!int.TryParse(id, out value)) return false;
            }
            return true;
        }

        /// <summary>
        /// 冻结物品 仓库里面不能有该件的信息 要和物品强制入库 强制出库结合  而且一定要标识是谁操作的 确保权限
        /// </summary>
        /// <param name="info">冻结表的信息</param>
        /// <param name="directs">轨迹表的信息</param>
        /// <returns></returns>
        public int HqGoodFreeze(HQStockFreezeInfo info, FreightDirectsInfo directs)
        {
            // The transaction is created before the try, so a failure here is not caught and is
            // not turned into a 0.
            DbTransaction tran = CreateTransaction();
            try
            {//吧该件从仓库删除  然后去冻结表添加数据
                // Step one is the freeze row, step two removes the bill from stock, and step three
                // adds the track row. If any step fails, all of them are undone.
                bool result = Instance.Insert(info,tran);
                if (!result) throw new Exception();
                string sql = "delete from tf_hqStock where Billpkid='"+info.BillPkid+"'";//删库
                int reInt = HQStock.Instance.SqlExecute(sql, tran);
                // At least one stock row must be deleted, so a bill that is not in stock cannot be
                // frozen.
                if (reInt <= 0) throw new Exception();
                result = FreightDirects.Instance.Insert(directs, tran);//插入轨迹表
                if (!result) throw new Exception(); 
                tran.Commit();
                return 1;
            }
            catch (Exception ex)
            {
                tran.Rollback();
                return 0;
            }
            finally
            {
                if (tran != null) tran.Dispose();
            }
        }

        /// <summary>
		/// 批量-->冻结物品 仓库里面不能有该件的信息 要和物品强制入库 强制出库结合  而且一定要标识是谁操作的 确保权限
        /// </summary>
        /// <param name="info">冻结表的信息</param>
        /// <param name="directs">轨迹表的信息</param>
        /// <returns></returns>
        public int HqGoodFreezeBatch(HQStockFreezeInfo info, FreightDirectsInfo directs,string ids,string BelongHQName)
        {
            DbTransaction tran = CreateTransaction();
            try
            {//吧该件从仓库删除  然后去冻结表添加数据
                // The list is checked before any SQL runs, because ids is joined into three
                // statements below.
                if (!IsIdList(ids)) throw new Exception();
                int idCount =ids.Split(',').Length;
                // The insert selects from TF_FreightBill, not from the ids, so it only creates
                // freeze rows for bills whose State is the FJZ description or "在" followed by
                // BelongHQName.
                string sql = @"insert into TF_HQStockFreeze (StationID,BillPkid,FreezeDate,FreezeOper,State,FreezeMemo)
                                       select '" + SqlSafe(info.StationID) + "',ID,getdate(),'" + SqlSafe(info.FreezeOper) + "','" + SqlSafe(info.State) + "','" + SqlSafe(info.FreezeMemo) + "' from TF_FreightBill where ID in (" + ids+ @") and State in ('"+FreightState.GetDescription(FreightState.States.FJZ)+"','在"+SqlSafe(BelongHQName)+"')";
                int reInt = Instance.SqlExecute(sql, tran);
                // For example, with ids "5,7,9" idCount is 3. If bill 7 has changed state, only 2
                // rows are inserted and everything rolls back. A repeated id such as "5,5" also
                // fails, because it counts 2 but selects 1 row.
                if (reInt != idCount) throw new Exception("状态已改变");//如果不等于  则回滚

                sql = "delete from tf_hqStock where Billpkid in (" + ids + ")";//删库
                int resultone = Instance.SqlExecute(sql, tran);
                // Only one deleted stock row is required, not one per id.
                if (resultone <= 0) throw new Exception();
                // One track row per bill is built by the select, copying each bill's BillID, while
                // the operator fields come from directs.
                sql = @"insert into TF_FreightDirects (BillID,OperTime,OperFullName,OperStation,DirectName,Description)
                                     select BillID,getdate(),'"+SqlSafe(directs.OperFullName)+"','"+SqlSafe(directs.OperStation)+"','"+SqlSafe(directs.DirectName)+"','" +SqlSafe(directs.Description)+ "' from TF_FreightBill where ID in (" + ids + @") ";
                bool result = Instance.SqlExecute(sql, tran) > 0;//插入轨迹表
                if (!result) throw new Exception(); 
                tran.Commit();
                return 1;
            }
            catch (Exception ex )
            {
                tran.Rollback();
                return 0;
            }
            finally
            {
                if (tran != null) tran.Dispose();
            }
        }

        /// <summary>
        /// 只是在入库（state：强制入库） 和 出库（状态：强制出库状态）里面才调用
        /// </summary>
        /// <param name="pkid">票的Id</param>
        /// <param name="values">冻结表所对应的值   }</param>
        /// <param name="directs">轨迹</param>
        /// <returns></returns>
        public bool AddGoodFreeze(int pkid, string[] values,FreightDirectsInfo directs)
        {
            DbTransaction tran = CreateTransaction();
            try
            {
                // values must hold at least four items: [0] StationID, [1] FreezeOper, [2] State,
                // [3] FreezeMemo. Fewer items throw inside the try and end in false.
                string sql = "insert into TF_HQStockFreeze(BillPkid,StationID,FreezeDate,FreezeOper,State,FreezeMemo) values("+pkid+",'"+SqlSafe(values[0])+"',getdate(),'"+SqlSafe(values[1])+"','"+SqlSafe(values[2])+"','"+SqlSafe(values[3])+"')";
                bool result = SqlExecute(sql, tran) > 0;
                if (!result) throw new Exception();
                // The stock delete is limited to the same station as the freeze row and must
                // remove at least one row.
                sql = "delete TF_HQStock where StationID='"+SqlSafe(values[0])+"' and BillPkid="+pkid;
                result = SqlExecute(sql, tran) > 0;
                if (!result) throw new Exception();
                result = FreightDirects.Instance.Insert(directs,tran);
                if (!result) throw new Exception(); 
                tran.Commit();
                return true;
            }
            catch(Exception ex)
            {
                tran.Rollback();
                return false;
            }
            finally
            {
                if (tran != null) tran.Dispose();
            }
        }
        //入库 (状态: 强制入库)   出库（状态:强制出库）
        public bool EditGoodFreeze(int pkid, string[] values, FreightDirectsInfo directs)
        {
            DbTransaction tran = CreateTransaction();
            try
            {
                string sql = "insert into TF_HQStock(StationID,BillPkid) values('" + SqlSafe(values[0]) + "'," + pkid + ")";
                bool result = SqlExecute(sql, tran) > 0;
                if (!result) throw new Exception();
                // The State filter means only a freeze row in the given state is removed; if none
                // matches, the stock insert rolls back too.
                sql = "delete TF_HQStockFreeze where BillPkid=" + pkid +" and StationID='"+SqlSafe(values[0])+"' and State='"+SqlSafe(values[4])+"'" ;
                result = SqlExecute(sql, tran) > 0;
                if (!result) throw new Exception();
                result = FreightDirects.Instance.Insert(directs, tran);
                if (!result) throw new Exception();
                tran.Commit();
                return true;
            }
            catch (Exception ex)
            {
                tran.Rollback();
                return false;
            }
            finally
            {
                if (tran != null) tran.Dispose();
            }
        }

        //解冻操作  对选中的货物解冻  只有冻结中物品（也就是在仓库）才能解冻 values={StationID，操作者,冻结原因}
        public bool UndoFreezeBatch(string pkids, string[] values,FreightDirectsInfo directs)
        {
            DbTransaction tran = CreateTransaction();
            try
            {
                if (!IsIdList(pkids)) throw new Exception();
                string[] ids = pkids.Split(',');
                // Collects one BillID per freeze row for the track rows written at the end. This
                // read is given a null transaction rather than tran.
                string sql = "select BillID from TF_HQStockFreeze a left join TF_FreightBill b on a.BillPkid=b.ID where a.id in (" + pkids + ")";//获取票号，用户写轨迹
                DataTable dtBillid=Instance.SqlTable(sql,null);
                // A count mismatch means some ids have no freeze row, so nothing is changed.
                if (dtBillid.Rows.Count != ids.Length) throw new Exception();
                // ExpectOutDate is null when the destination city's TimeLimitFirst is null or 0.
                // Otherwise it is SortingDate, or HQInDate when SortingDate is null, plus that
                // many hours: a limit of 48 on a bill sorted at 10:00 on one day gives 10:00 two
                // days later.
                sql = @"insert into TF_HQStock(StationID,BillPkid,ExpectOutDate) 
            select '" + SqlSafe(values[0]) + "',a.ID,case when isnull(c.TimeLimitFirst,0) =0 then null else DATEADD(HH,isnull(c.TimeLimitFirst,0),case when SortingDate is not null then SortingDate else HQInDate end) end from TF_HQStockFreeze d left join TF_FreightBill a on d.BillPkid=a.ID left join TF_FreightTransfer b on b.ID=(select max(ID) from TF_FreightTransfer where BillPkid=a.ID) left join TM_CityList c on a.EndStation=c.StationID where d.ID in ("+pkids+")";//根据冻结物品表的ｉｄ写库
                // Only the bill's latest TF_FreightTransfer row is joined, so a bill is not
                // repeated; if the count differs from the id count, everything rolls back.
                if (Instance.SqlExecute(sql, tran) != ids.Length) throw new Exception();
                sql = "delete TF_HQStockFreeze where ID in (" + pkids + ")";
                if (Instance.SqlExecute(sql,tran) !=ids.Length )throw new Exception();//批量解冻  ===》删库
                // The same directs object is reused, and only its BillID changes for each row
                // before it is inserted.
                for (int i = 0; i < dtBillid.Rows.Count; i++)
                {
                    directs.BillID = dtBillid.Rows[i]["BillID"].ToString();
                    if (!FreightDirects.Instance.Insert(directs, tran)) throw new Exception();
                }
                tran.Commit();
                return true;
            }
            catch (Exception ex)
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
