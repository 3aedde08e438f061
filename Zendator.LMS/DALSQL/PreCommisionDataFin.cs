/*
 * Maps rows of the TFin_PreCommisionDataFin table, keyed by ID, to PreCommisionDataFinInfo objects
 * and back for the BaseDALSQL data layer. By their labels, the columns record a bill number and
 * bill ID, the receivable station, an amount collected on the customer's behalf, a posting date,
 * the time the row was added and a reversal type. The reader, the hash builder and the alias list
 * use the same column names.
 */
using System.Text;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pagination;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.IDAL;
using Zendator.LMS.Entity;

namespace Zendator.LMS.DALSQL
{
    /// <summary> 
    /// 预计到款统计表(PreCommisionDataFin)数据操作实现类 
    /// </summary> 
    public class PreCommisionDataFin : BaseDALSQL<PreCommisionDataFinInfo>, IPreCommisionDataFin
    {
        /// <summary>
        /// 单例模式
        /// </summary>
        public static PreCommisionDataFin Instance
        {
            // Every read returns a freshly constructed object.
            get { return new PreCommisionDataFin(); }

        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public PreCommisionDataFin()
            : base("TFin_PreCommisionDataFin", "ID")
        {
        }

        /// <summary>
        /// 由dataReader生成实体对象
        /// </summary>
        protected override PreCommisionDataFinInfo DataReaderToEntity(IDataReader dataReader)
        {
            PreCommisionDataFinInfo entity = new PreCommisionDataFinInfo();
            SmartDataReader sdr = new SmartDataReader(dataReader);
            entity.ID = sdr.GetInt32("ID");
            entity.BillID = sdr.GetString("BillID");
            // BillPkid is read as an integer while BillID is a string, so a bill appears both as
            // number text and as a numeric ID.
            entity.BillPkid = sdr.GetInt32("BillPkid");
            entity.YS_Station = sdr.GetString("YS_Station");
            entity.DSKValue = sdr.GetDecimal("DSKValue");
            entity.YS_Date = sdr.GetDateTime("YS_Date");
            entity.AddTime = sdr.GetDateTime("AddTime");
            entity.RedWordType = sdr.GetString("RedWordType");
            return entity;
        }

        /// <summary>
        /// 根据实体返回哈希
        /// </summary>
        protected override Hashtable GetHashByEntity(PreCommisionDataFinInfo obj)
        {
            PreCommisionDataFinInfo entity = obj;
            Hashtable ht = new Hashtable();
            // Only ID is omitted. The seven other columns go in with their reader types, including
            // DSKValue as a decimal and both dates as DateTime values.
            ht.Add("BillID", entity.BillID);
            ht.Add("BillPkid", entity.BillPkid);
            ht.Add("YS_Station", entity.YS_Station);
            ht.Add("DSKValue", entity.DSKValue);
            ht.Add("YS_Date", entity.YS_Date);
            ht.Add("AddTime", entity.AddTime);
            ht.Add("RedWordType", entity.RedWordType);
            return ht;
        }

        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            // ID has no label here, so only the seven data columns get display names.
            dictionary.Add("BillID", "票号");
            dictionary.Add("BillPkid", "票号ID");
            dictionary.Add("YS_Station", "应收网点");
            dictionary.Add("DSKValue", "代收款");
            dictionary.Add("YS_Date", "记账日期");
            dictionary.Add("AddTime", "添加时间");
            dictionary.Add("RedWordType", "冲红类型");
            return dictionary;
        }
    }
}
