/*
 * Maps rows of TF_StationTruckDetail, which hold per-bill freight, collection, delivery-fee, piece
 * and signing figures, between database rows, entities and column hashtables. The shared instance
 * property is also what StationTruck.LingKuanOperation uses to run its raw update statements on
 * its transaction.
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
    /// StationTruckDetail(StationTruck明细)数据层操作实现.
    /// </summary> 
    public partial class StationTruckDetail : BaseDALSQL<StationTruckDetailInfo>, IStationTruckDetail
    {
        /// <summary>
        /// Each read builds a new instance; LingKuanOperation gets a fresh one for every statement
        /// and passes the same transaction to each.
        /// </summary>
        public static StationTruckDetail Instance
        {
            get { return new StationTruckDetail(); }
        }

        /// <summary>
        /// 构造函数.
        /// </summary>
        public StationTruckDetail()
            : base("TF_StationTruckDetail", "ID")
        { }

        /// <summary>
        /// 将SmartDataReader转换为StationTruckDetailInfo.
        /// </summary> 
        protected override StationTruckDetailInfo DataReaderToEntity(IDataReader dataReader)
        {
            StationTruckDetailInfo entity = new StationTruckDetailInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            // Mpkid is read from the column spelled mpkid, because the reader takes table column
            // names rather than property names.
            entity.ID = reader.GetInt32("ID");
            entity.Mpkid = reader.GetInt32("mpkid");
            entity.BillPkid = reader.GetInt32("BillPkid");
            entity.EAddress = reader.GetString("EAddress");
            entity.Payment = reader.GetString("Payment");
            entity.Carriage = reader.GetDecimal("Carriage");
            entity.Commision = reader.GetDecimal("Commision");
            entity.Deliver = reader.GetDecimal("Deliver");
            entity.FreightNum = reader.GetInt32("FreightNum");
            entity.ReciveState = reader.GetString("ReciveState");
            entity.OperDate = reader.GetDateTime("OperDate");
            entity.SignedNum = reader.GetInt32("SignedNum");
            entity.SignedMemo = reader.GetString("SignedMemo");
            entity.PlatCode = reader.GetString("PlatCode");
            entity.LineName = reader.GetString("LineName");
            entity.CheckCarriage = reader.GetDecimal("CheckCarriage");
            entity.BF = reader.GetDecimal("BF");
            return entity;
        }

        /// <summary>
        /// 将StationTruckDetailInfo转换为Hashtable.
        /// </summary>
        protected override Hashtable GetHashByEntity(StationTruckDetailInfo obj)
        {
            StationTruckDetailInfo entity = obj;
            // ID is left out as the key column, and Mpkid is written under its lower-case column
            // name mpkid.
            Hashtable ht = new Hashtable();
            ht.Add("mpkid", entity.Mpkid);
            ht.Add("BillPkid", entity.BillPkid);
            ht.Add("EAddress", entity.EAddress);
            ht.Add("Payment", entity.Payment);
            ht.Add("Carriage", entity.Carriage);
            ht.Add("Commision", entity.Commision);
            ht.Add("Deliver", entity.Deliver);
            ht.Add("FreightNum", entity.FreightNum);
            ht.Add("ReciveState", entity.ReciveState);
            ht.Add("SignedMemo", entity.SignedMemo);
            ht.Add("OperDate", entity.OperDate);
            ht.Add("SignedNum", entity.SignedNum);
            ht.Add("PlatCode", entity.PlatCode);
            ht.Add("LineName", entity.LineName);
            ht.Add("CheckCarriage", entity.CheckCarriage);
            ht.Add("BF", entity.BF);
            return ht;
        }

        /// <summary>
        /// 获取所有字段与名称对照表
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // ReciveState takes N for not received, Y for received, C for discrepancy and T for
            // early stock-in. CheckCarriage is a manually checked freight amount kept beside
            // Carriage.
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("Mpkid", "外键");
            dict.Add("BillPkid", "票号主键");
            dict.Add("EAddress", "到达站");
            dict.Add("Payment", "结算方式");
            dict.Add("Carriage", "运费");
            dict.Add("Commision", "代收款");
            dict.Add("Deliver", "送货费");
            dict.Add("FreightNum", "件数");
            dict.Add("ReciveState", "N未接收，Y已接收，C差异，T提前入库");
            dict.Add("OperDate", "操作日期");
            dict.Add("SignedNum", "签收数量");
            dict.Add("SignedMemo", "签收说明");
            dict.Add("PlatCode", "货台号");
            dict.Add("LineName", "线路名称");
            dict.Add("CheckCarriage", "手工检验运费");
            dict.Add("BF", "保费");
            return dict;
        }
    }
}
