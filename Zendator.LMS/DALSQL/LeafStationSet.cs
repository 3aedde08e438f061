/*
 * Maps TFin_LeafStationSet rows to LeafStationSetInfo and back, and supplies display aliases. Each
 * row links a parent station to a child station with profit ratios, a start price, an extra-piece
 * charge and three weight/volume price tiers. SetLeafStationSet saves a batch as an upsert keyed
 * on the pair PStationID/CStationID. Pairs that already exist are rewritten by a built UPDATE, and
 * new pairs go through the base Insert. Everything runs in one transaction, which commits only if
 * every item succeeds.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Collections;
using System.Data.Common;

using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
namespace Zendator.LMS.DALSQL
{
	
	public class LeafStationSet : MELNEMEX.Framework.ControlUtil.BaseDALSQL<LeafStationSetInfo>, Zendator.LMS.IDAL.ILeafStationSet
	{
		
		public static LeafStationSet Instance
		{
			get { return new LeafStationSet(); }
		}
		
		public LeafStationSet() : base("TFin_LeafStationSet", "ID")
		{
			
		}
		
		protected override LeafStationSetInfo DataReaderToEntity(IDataReader dataReader)
		{
			LeafStationSetInfo entity = new LeafStationSetInfo();
			SmartDataReader dr = new SmartDataReader(dataReader);
			
			entity.ID = dr.GetInt32("ID");
			entity.PStationID = dr.GetString("PStationID");				//上级网点编码
			entity.CStationID = dr.GetString("CStationID");				//四级网点编码
			entity.DHProfitRatio = dr.GetDecimal("DHProfitRatio");				//到达货上级提成比例
			entity.FHProfitRatio = dr.GetDecimal("FHProfitRatio");				//出发货上级提成比例
			// StartPrice and XJNumber are read as integers, while the other price fields are
			// decimals.
			entity.StartPrice = dr.GetInt32("StartPrice");				//起步价
			entity.XJcost = dr.GetDecimal("XJcost");				//续件费
			entity.XJNumber = dr.GetInt32("XJNumber");				//续件量
			entity.WeightPrice1 = dr.GetDecimal("WeightPrice1");				//阶段1重量单价
			entity.BulkPrice1 = dr.GetDecimal("BulkPrice1");				//阶段1体积单价
			entity.WeightPrice2 = dr.GetDecimal("WeightPrice2");				//阶段2重量单价
			entity.BulkPrice2 = dr.GetDecimal("BulkPrice2");				//阶段2体积单价
			entity.WeightPrice3 = dr.GetDecimal("WeightPrice3");				//阶段3重量单价
			entity.BulkPrice3 = dr.GetDecimal("BulkPrice3");				//阶段3体积单价
			entity.OperName = dr.GetString("OperName");				//操作人
			entity.OperDate = dr.GetDateTime("OperDate");				//操作时间

			return entity;
		}
        protected override Hashtable GetHashByEntity(LeafStationSetInfo obj)
		{
			LeafStationSetInfo entity = obj;
			Hashtable ht = new Hashtable();
			
			ht.Add("PStationID", entity.PStationID);				//上级网点编码
			ht.Add("CStationID", entity.CStationID);				//四级网点编码
			ht.Add("DHProfitRatio", entity.DHProfitRatio);				//到达货上级提成比例
			ht.Add("FHProfitRatio", entity.FHProfitRatio);				//出发货上级提成比例
			ht.Add("StartPrice", entity.StartPrice);				//起步价
			ht.Add("XJcost", entity.XJcost);				//续件费
			ht.Add("XJNumber", entity.XJNumber);				//续件量
			ht.Add("WeightPrice1", entity.WeightPrice1);				//阶段1重量单价
			ht.Add("BulkPrice1", entity.BulkPrice1);				//阶段1体积单价
			ht.Add("WeightPrice2", entity.WeightPrice2);				//阶段2重量单价
			ht.Add("BulkPrice2", entity.BulkPrice2);				//阶段2体积单价
			ht.Add("WeightPrice3", entity.WeightPrice3);				//阶段3重量单价
			ht.Add("BulkPrice3", entity.BulkPrice3);				//阶段3体积单价
			ht.Add("OperName", entity.OperName);				//操作人
			ht.Add("OperDate", entity.OperDate);				//操作时间

			return ht;
		}
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();

            dic.Add("PStationID", "上级网点编码");
            dic.Add("CStationID", "四级网点编码");
            dic.Add("DHProfitRatio", "到达货上级提成比例");
            dic.Add("FHProfitRatio", "出发货上级提成比例");
            dic.Add("StartPrice", "起步价");
            dic.Add("XJcost", "续件费");
            dic.Add("XJNumber", "续件量");
            dic.Add("WeightPrice1", "阶段1重量单价");
            dic.Add("BulkPrice1", "阶段1体积单价");
            dic.Add("WeightPrice2", "阶段2重量单价");
            dic.Add("BulkPrice2", "阶段2体积单价");
            dic.Add("WeightPrice3", "阶段3重量单价");
            dic.Add("BulkPrice3", "阶段3体积单价");
            dic.Add("OperName", "操作人");
            dic.Add("OperDate", "操作时间");
			return dic;
        }

        /// <summary>
        /// 设置单结网点
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool SetLeafStationSet(List<LeafStationSetInfo> list)
        {
            // A single transaction spans the whole list, so a failure on any item also undoes the
            // items saved before it.
            DbTransaction trans = this.CreateTransaction();
            try
            {
               
                string Sql = "";
                // An empty list skips the loop, commits an empty transaction and returns true; a
                // null list throws here, which rolls back and returns false.
                foreach (LeafStationSetInfo info in list)
                {
                    // Passing trans keeps the existence check inside the batch, so a pair repeated
                    // in the list is inserted the first time and updated the second.
                    bool rs=IsExistRecord("PStationID='" + SqlText(info.PStationID) + "' and CStationID='" + SqlText(info.CStationID) + "'", trans);
                    if(rs)
                    {
                        // Only string fields go through SqlText; numbers and OperDate are
                        // concatenated with their default ToString text, so DHProfitRatio 0.15
                        // becomes DHProfitRatio='0.15' and FHProfitRatio 0.1 becomes
                        // FHProfitRatio=0.1.
                        Sql = "update TFin_LeafStationSet set PStationID='" + SqlText(info.PStationID) + "',CStationID='" + SqlText(info.CStationID) +
                            "',DHProfitRatio='" + info.DHProfitRatio + "',FHProfitRatio=" + info.FHProfitRatio +",StartPrice='" + info.StartPrice + "',XJCost=" +
                            info.XJcost + ",XJNumber=" + info.XJNumber + ",WeightPrice1='" + info.WeightPrice1 + "',BulkPrice1='" + info.BulkPrice1 + "',WeightPrice2='" + info.WeightPrice2 +
                            "',BulkPrice2='" + info.BulkPrice2 + "',WeightPrice3='" + info.WeightPrice3 + "',BulkPrice3='" + info.BulkPrice3 + "',OperName='" + SqlText(info.OperName) +
                            "',OperDate='" + info.OperDate + "' where PStationID='" + SqlText(info.PStationID) + "' and CStationID='" + SqlText(info.CStationID) + "'";
                        // An update that touches no rows is treated as a failure and aborts the
                        // batch.
                        rs=this.SqlExecute(Sql, trans)>0?true:false;
                        if (!rs)
                        {
                            throw new Exception();
                        }
                    }
                    else
                    {
                        // A new pair goes through the base Insert under the same transaction,
                        // using the column set from GetHashByEntity.
                        rs = Insert(info, trans);
                        if (!rs)
                        {
                            throw new Exception();
                        }
                    }
                }
                trans.Commit();
                return true;
            }
            catch (Exception ex)
            {
                // The exception detail is dropped, and the caller gets only false.
                trans.Rollback();
                return false;
            }
            finally
            {
                if (trans != null) trans.Dispose();
            }
        }

        /// <summary>
        /// Doubles single quotes so that station codes and operator names can sit inside the quoted
        /// literals above; null stays null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
	}
}
