/*
 * Maps rows of the TFin_OperFee table to OperFeeInfo objects and back for the generic data-access
 * base class. DataReaderToEntity turns one reader row into an entity, GetHashByEntity turns an
 * entity into a table of column names and values, and GetColumnNameAlias supplies display captions
 * for the same columns. All three methods list the same ten data columns under the same names, so
 * adding or renaming a column means changing all three together.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.DALSQL
{
     public class OperFee : BaseDALSQL<OperFeeInfo>, IOperFee
     {
        /// <summary>
        /// Each read builds a new OperFee, so callers share no instance and no state between uses.
        /// </summary>
        public static OperFee Instance
        {
            get
            {
                return new OperFee();
            }
        }
        /// <summary>
        /// The table name and key column name go to the base class; ID is the key and is left out
        /// of GetHashByEntity.
        /// </summary>
        public OperFee()
            : base("TFin_OperFee", "ID")
        {
        }

        /// <summary>
        /// Reads the reader's current row by column name and does not advance the reader, so the
        /// caller must have positioned it first.
        /// </summary>
        protected override OperFeeInfo DataReaderToEntity(IDataReader dataReader)
        {
            OperFeeInfo info = new OperFeeInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetInt32("ID");
            info.OperFeeType = reader.GetString("OperFeeType");
            info.OperTime = reader.GetDateTime("OperTime");
            info.KCStationID = reader.GetString("KCStationID");
            info.FKStationID = reader.GetString("FKStationID");
            info.OperFee = reader.GetDecimal("OperFee");
            info.Remark = reader.GetString("Remark");
            info.FreightBillID = reader.GetString("FreightBillID");
            info.SStationName = reader.GetString("SStationName");
            info.EStationName = reader.GetString("EStationName");
            info.SubCityName = reader.GetString("SubCityName");
            return info;
        }

        protected override System.Collections.Hashtable GetHashByEntity(OperFeeInfo obj)
        {
            OperFeeInfo info = obj;
            Hashtable ht = new Hashtable();
            ht.Add("OperFeeType", info.OperFeeType);
            ht.Add("OperTime", info.OperTime);
            ht.Add("KCStationID", info.KCStationID);
            ht.Add("FKStationID", info.FKStationID);
            ht.Add("OperFee", info.OperFee);
            ht.Add("Remark", info.Remark);
            ht.Add("FreightBillID", info.FreightBillID);
            ht.Add("SStationName", info.SStationName);
            ht.Add("EStationName", info.EStationName);
            ht.Add("SubCityName", info.SubCityName);
            return ht;
        }
        
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> list = new Dictionary<string, string>();
            list.Add("OperFeeType","操作费类型");
            list.Add("OperTime","操作日期");
            list.Add("KCStationID","扣除网点");
            list.Add("FKStationID","返款网点");
            list.Add("OperFee","费用金额");
            list.Add("Remark","说明");
            list.Add("FreightBillID","票号");
            list.Add("SStationName","起运站");
            list.Add("EStationName","到达网点");
            list.Add("SubCityName","到达站");
            return list;
        }
    }
}
