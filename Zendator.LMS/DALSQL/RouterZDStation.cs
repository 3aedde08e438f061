/*
 * Maps rows of TFin_RouterZDStation to RouterZDStationInfo entities and back; each row holds a
 * start and end station, a validity flag, a start price, three tiers of weight and bulk prices,
 * company fee and price fields, and add and delete audit fields. Beyond the usual reader,
 * column-table and caption methods, AddRouterZD and UpdateRouterZD each wrap a single insert or
 * update in its own transaction. That transaction is opened from this instance, and the write runs
 * through a fresh instance from Instance. The add reports failure as text and the update as a
 * flag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.DALSQL
{
     public class RouterZDStation : BaseDALSQL<RouterZDStationInfo>, IRouterZDStation
     {
        /// <summary>
        /// Returns a new RouterZDStation on each read; AddRouterZD and UpdateRouterZD use it and
        /// pass in the transaction they opened.
        /// </summary>
        public static RouterZDStation Instance
        {
            get
            {
                return new RouterZDStation();
            }
        }
        public RouterZDStation()
            : base("TFin_RouterZDStation", "ID")
        {
        }

        /// <summary>
        /// Reads the current row only: the eleven price and fee columns are read as decimals,
        /// AddTime and DelTime as dates, and IsValid as a string rather than a boolean.
        /// </summary>
        protected override RouterZDStationInfo DataReaderToEntity(IDataReader dataReader)
        {
            RouterZDStationInfo info = new RouterZDStationInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetInt32("ID");
            info.SStation = reader.GetString("SStation");
            info.EStation = reader.GetString("EStation");
            info.IsValid = reader.GetString("IsValid");
            info.StartPrice = reader.GetDecimal("StartPrice");
            info.WeightPrice1 = reader.GetDecimal("WeightPrice1");
            info.BulkPrice1 = reader.GetDecimal("BulkPrice1");
            info.WeightPrice2 = reader.GetDecimal("WeightPrice2");
            info.BulkPrice2 = reader.GetDecimal("BulkPrice2");
            info.WeightPrice3 = reader.GetDecimal("WeightPrice3");
            info.BulkPrice3 = reader.GetDecimal("BulkPrice3");
            info.HQMFee = reader.GetDecimal("HQMFee");
            info.HQStartPrice = reader.GetDecimal("HQStartPrice");
            info.HQWeightPrice = reader.GetDecimal("HQWeightPrice");
            info.HQBulkPrice = reader.GetDecimal("HQBulkPrice");
            info.AddOper = reader.GetString("AddOper");
            info.AddTime = reader.GetDateTime("AddTime");
            info.DelOper = reader.GetString("DelOper");
            info.DelTime = reader.GetDateTime("DelTime");
            return info;
        }

        protected override System.Collections.Hashtable GetHashByEntity(RouterZDStationInfo obj)
        {
            RouterZDStationInfo info = obj;
            Hashtable ht = new Hashtable();
            ht.Add("SStation", info.SStation);
            ht.Add("EStation", info.EStation);
            ht.Add("IsValid", info.IsValid);
            ht.Add("StartPrice", info.StartPrice);
            ht.Add("WeightPrice1", info.WeightPrice1);
            ht.Add("BulkPrice1", info.BulkPrice1);
            ht.Add("WeightPrice2", info.WeightPrice2);
            ht.Add("BulkPrice2", info.BulkPrice2);
            ht.Add("WeightPrice3", info.WeightPrice3);
            ht.Add("BulkPrice3", info.BulkPrice3);
            ht.Add("HQMFee", info.HQMFee);
            ht.Add("HQStartPrice", info.HQStartPrice);
            ht.Add("HQWeightPrice", info.HQWeightPrice);
            ht.Add("HQBulkPrice", info.HQBulkPrice);
            ht.Add("AddOper", info.AddOper);
            ht.Add("AddTime", info.AddTime);
            ht.Add("DelOper", info.DelOper);
            ht.Add("DelTime", info.DelTime);
            return ht;
        }
        
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> list = new Dictionary<string, string>();
            list.Add("SStation","起运站");
            list.Add("EStation","到达网点");
            list.Add("IsValid","是否有效");
            list.Add("StartPrice","到站起步价");
            list.Add("WeightPrice1","重量单价1");
            list.Add("BulkPrice1","体积单价1");
            list.Add("WeightPrice2","重量单价2");
            list.Add("BulkPrice2","体积单价2");
            list.Add("WeightPrice3","重量单价3");
            list.Add("BulkPrice3","体积单价3");
            list.Add("HQMFee","公司管理费");
            list.Add("HQStartPrice","公司起步价");
            list.Add("HQWeightPrice","公司重货单价");
            list.Add("HQBulkPrice","公司泡货单价");
            list.Add("AddOper","添加人");
            list.Add("AddTime","添加时间");
            list.Add("DelOper","删除人");
            list.Add("DelTime","删除时间");
            return list;
        }


        /// <summary>
        /// Inserts one route row inside its own transaction. It returns the fixed success text on
        /// commit, or the full exception text after rolling back, so callers tell the two apart
        /// only by comparing against the success text.
        /// </summary>
        public string AddRouterZD(RouterZDStationInfo info)
        {
            string rel = "";
            using (DbTransaction tran = this.CreateTransaction())
            {
                try
                {
                    // The insert runs on a new instance but joins this instance's transaction
                    // through tran, so commit and rollback cover it.
                    RouterZDStation.Instance.Insert(info, tran);
                    tran.Commit();
                    rel = "成功";
                }
                catch (Exception ex)
                {
                    // Rollback happens before the using block disposes the transaction; if
                    // Rollback itself throws, that exception leaves the method instead of the
                    // text.
                    tran.Rollback();
                    rel = ex.ToString();
                    return rel;
                }
            }

            return rel;
        }

        /// <summary>
        /// Updates the row whose key is info.ID inside its own transaction; returns true after
        /// commit and false after rollback, and the exception detail is discarded.
        /// </summary>
        public bool UpdateRouterZD(RouterZDStationInfo info)
        {
            bool vcRel = false;
            using (DbTransaction tran = this.CreateTransaction())
            {
                try
                {

                    // The key comes from the entity itself, so info.ID must already hold the ID of
                    // an existing row.
                    RouterZDStation.Instance.Update(info, info.ID, tran);                   
                    tran.Commit();
                    vcRel = true;
                }
                catch (Exception)
                {
                    tran.Rollback();
                    vcRel = false;
                    return vcRel;
                }
            }

            return vcRel;
        }
    }
}
