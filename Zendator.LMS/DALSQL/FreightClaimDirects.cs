/*
 * Provides data access for TF_FreightClaimDirects, whose rows are keyed by ID and record, for each
 * bill ID, an operation time, an operator, a station, a direction name and a description. It
 * inherits the generic behaviour of BaseDALSQL and supplies three mappings: a reader row to an
 * entity, an entity to a column hashtable, and a field name to a Chinese display label.
 */
namespace Zendator.LMS.DALSQL
{
    using Zendator.LMS.Entity;
    using Zendator.LMS.IDAL;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using MELNEMEX.Framework.Commons;
    using MELNEMEX.Framework.ControlUtil;

    public class FreightClaimDirects : BaseDALSQL<FreightClaimDirectsInfo>, IFreightClaimDirects, IBaseDAL<FreightClaimDirectsInfo>
    {
        /// <summary>
        /// Creates a new instance on every read, so callers share no state through it.
        /// </summary>
        public static FreightClaimDirects Instance
        {
            get
            {
                return new FreightClaimDirects();
            }
        }

        /// <summary>
        /// Binds the inherited helpers to TF_FreightClaimDirects, with ID as the key column.
        /// </summary>
        public FreightClaimDirects() : base("TF_FreightClaimDirects", "ID")
        {
        }

        /// <summary>
        /// Reads each column by name through SmartDataReader, so each name must exist in the result
        /// set.
        /// </summary>
        protected override FreightClaimDirectsInfo DataReaderToEntity(IDataReader dataReader)
        {
            FreightClaimDirectsInfo info = new FreightClaimDirectsInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetInt32("ID");
            info.BillID = reader.GetString("BillID");
            info.OperTime = reader.GetDateTime("OperTime");
            info.OperFullName = reader.GetString("OperFullName");
            info.OperStation = reader.GetString("OperStation");
            info.DirectName = reader.GetString("DirectName");
            info.Description = reader.GetString("Description");
            return info;
        }

        /// <summary>
        /// Leaves ID out; the other six fields are keyed by their table column names.
        /// </summary>
        protected override Hashtable GetHashByEntity(FreightClaimDirectsInfo obj)
        {
            FreightClaimDirectsInfo info = obj;
            Hashtable htData = new Hashtable();
            htData.Add("BillID", info.BillID);
            htData.Add("OperTime", info.OperTime);
            htData.Add("OperFullName", info.OperFullName);
            htData.Add("OperStation", info.OperStation);
            htData.Add("DirectName", info.DirectName);
            htData.Add("Description", info.Description);
            return htData;
        }

        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add("BillID", "票号");
            dictionary.Add("OperTime", "操作时间");
            dictionary.Add("OperFullName", "操作人全名(公司-单位[-网点]-姓名)");
            dictionary.Add("OperStation", "操作网点");
            dictionary.Add("DirectName", "流向名称");
            dictionary.Add("Description", "详细描述");
            return dictionary;
        }
    }
}
