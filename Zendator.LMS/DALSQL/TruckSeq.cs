/*
 * Maps TF_TruckSeq rows, each holding the current sequence number for one truck-type prefix and
 * station, between database rows, entities and column hashtables.
 */
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// TruckSeq(车辆号序号)数据层操作实现.
    /// </summary> 
    public partial class TruckSeq : BaseDALSQL<TruckSeqInfo>, ITruckSeq
    {
        /// <summary>
        /// Each read builds a new instance, so nothing is shared between callers.
        /// </summary>
        public static TruckSeq Instance
        {
            get { return new TruckSeq(); }
        }

        /// <summary>
        /// 构造函数.
        /// </summary>
        public TruckSeq()
            : base("TF_TruckSeq", "ID")
        { }

        /// <summary>
        /// 将SmartDataReader转换为TruckSeqInfo.
        /// </summary> 
        protected override TruckSeqInfo DataReaderToEntity(IDataReader dataReader)
        {
            TruckSeqInfo entity = new TruckSeqInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            entity.ID = reader.GetInt32("ID");
            entity.TruckType = reader.GetString("TruckType");
            entity.StationID = reader.GetString("StationID");
            entity.SeqNo = reader.GetInt32("SeqNo");
            return entity;
        }

        /// <summary>
        /// 将TruckSeqInfo转换为Hashtable.
        /// </summary>
        protected override Hashtable GetHashByEntity(TruckSeqInfo obj)
        {
            TruckSeqInfo entity = obj;
            Hashtable ht = new Hashtable();
            // ID is omitted as the key column; the three columns written here make up the rest of
            // the record.
            ht.Add("TruckType", entity.TruckType);
            ht.Add("StationID", entity.StationID);
            ht.Add("SeqNo", entity.SeqNo);
            return ht;
        }

        /// <summary>
        /// 获取所有字段与名称对照表
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // The labels give prefixes 6 for station, 8 for headquarters and 9 for
            // inter-provincial. StationID depends on that prefix: it is the sending station for 6,
            // the arrival station for 8 and the sending sorting centre for 9.
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("TruckType", "装车类型前缀(6网点，8总部，9省际)");
            dict.Add("StationID", "6为发货站，8为到达站，9为发货分拣中心");
            dict.Add("SeqNo", "当前序号");
            return dict;
        }
    }
}
