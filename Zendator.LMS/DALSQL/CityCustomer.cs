/*
 * Maps rows of the TM_CityCustomer table, keyed by ID, to CityCustomerInfo objects and back for
 * the BaseDALSQL data layer. DataReaderToEntity reads one row into an entity, GetHashByEntity
 * turns an entity into column/value pairs, and GetColumnNameAlias supplies display labels for the
 * same columns.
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
    /// 城市签返客户表(CityCustomer)数据操作实现类 
    /// </summary> 
    public class CityCustomer : BaseDALSQL<CityCustomerInfo>, ICityCustomer
    {
        /// <summary>
        /// 单例模式
        /// </summary>
        public static CityCustomer Instance
        {
            // Each read constructs a new CityCustomer; no instance is cached.
            get { return new CityCustomer(); }

        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public CityCustomer()
            : base("TM_CityCustomer", "ID")
        {
        }

        /// <summary>
        /// 由dataReader生成实体对象
        /// </summary>
        protected override CityCustomerInfo DataReaderToEntity(IDataReader dataReader)
        {
            CityCustomerInfo entity = new CityCustomerInfo();
            // Each value is fetched by column name through SmartDataReader, which wraps the
            // current row.
            SmartDataReader sdr = new SmartDataReader(dataReader);
            entity.ID = sdr.GetInt32("ID");
            entity.StationId = sdr.GetString("StationId");
            entity.CustomerCode = sdr.GetString("CustomerCode");
            entity.CustomerName = sdr.GetString("CustomerName");
            return entity;
        }

        /// <summary>
        /// 根据实体返回哈希
        /// </summary>
        protected override Hashtable GetHashByEntity(CityCustomerInfo obj)
        {
            CityCustomerInfo entity = obj;
            Hashtable ht = new Hashtable();
            // ID is not added, so the hash carries only the three data columns, under the same
            // names the reader uses.
            ht.Add("StationId", entity.StationId);
            ht.Add("CustomerCode", entity.CustomerCode);
            ht.Add("CustomerName", entity.CustomerName);
            return ht;
        }

        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            // Keys match the column names above; the labels read as station number, customer code
            // and company name.
            dictionary.Add("StationId", "网点编号");
            dictionary.Add("CustomerCode", "客户编码");
            dictionary.Add("CustomerName", "公司名称");
            return dictionary;
        }
    }
}
