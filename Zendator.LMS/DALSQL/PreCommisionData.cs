/*
 * Maps rows of TFin_PreCommisionData to PreCommisionDataInfo and back, so the generic base class
 * can query and write them. Each row links a bill, by BillID and its numeric BillPkid, to a
 * receivable station, a freight type, a collected amount, a booking date and a receivable voucher
 * id. GetColumnNameAlias supplies the Chinese captions for these columns.
 */
using System.Collections.Generic;
using System.Text;
using Zendator.LMS.IDAL;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil;
using System.Collections;
using MELNEMEX.Framework.Commons;
using System.Data;
using System.Data.Common;
namespace Zendator.LMS.DALSQL
{
    /// <summary>
	/// PreCommisionData数据访问类:实现PreCommisionData的数据访问
	/// </summary>
    public class PreCommisionData : BaseDALSQL<PreCommisionDataInfo>, IPreCommisionData
    {
        /// <summary>
        /// Returns a new instance on every read, so callers share no state.
        /// </summary>
        public static PreCommisionData Instance
        {
            get
            {
                return new PreCommisionData();
            }
        }
        #region 构造器
        /// <summary>
        /// TFin_PreCommisionData is the table and ID is its key column.
        /// </summary>
        public PreCommisionData()
            : base("TFin_PreCommisionData", "ID")
        { }
        #endregion

        #region BaseSQLDAL虚方法的实现[绑定实体与数据库访问的抽象方法的实现]
        /// <summary>
        /// 通过sqlDataReader返回实体bean
        /// </summary>
        protected override PreCommisionDataInfo DataReaderToEntity(IDataReader dataReader)
        {
            PreCommisionDataInfo model = new PreCommisionDataInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            // Columns are read by name, and these are the same names used as keys in
            // GetHashByEntity.
            model.ID = reader.GetInt32("ID");
            model.BillID = reader.GetString("BillID");
            model.BillPkid = reader.GetInt32("BillPkid");
            model.YS_Station = reader.GetString("YS_Station");
            model.FreightType = reader.GetString("FreightType");
            model.DSKValue = reader.GetDecimal("DSKValue");
            model.YS_Date = reader.GetDateTime("YS_Date");
            // The voucher id is read as an integer, like BillPkid.
            model.HK_VoucherID = reader.GetInt32("HK_VoucherID");
            return model;
        }

        /// <summary>
        /// 把实体数据装载到Hash表中
        /// </summary>
        protected override Hashtable GetHashByEntity(PreCommisionDataInfo obj)
        {
            PreCommisionDataInfo objinfo = obj;
            Hashtable ht = new Hashtable();
            // ID is left out, so written rows never set the key column; every other mapped field
            // is written.
            ht.Add("BillID", objinfo.BillID);
            ht.Add("BillPkid", objinfo.BillPkid);
            ht.Add("YS_Station", objinfo.YS_Station);
            ht.Add("FreightType", objinfo.FreightType);
            ht.Add("DSKValue", objinfo.DSKValue);
            ht.Add("YS_Date", objinfo.YS_Date);
            ht.Add("HK_VoucherID", objinfo.HK_VoucherID);
            return ht;
        }

        /// <summary>
        /// 返回字段名别名信息
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // A new dictionary is built on each call; only the seven data columns have captions,
            // not ID.
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("BillID", "票号");
            dict.Add("BillPkid", "票号ID");
            dict.Add("YS_Station", "应收网点");
            dict.Add("FreightType", "货运类型(Z正货,F返货,T中转货)");
            dict.Add("DSKValue", "代收款");
            dict.Add("YS_Date", "记账日期");
            dict.Add("HK_VoucherID", "应收凭证ID(货款)");
            return dict;
        }
        #endregion
    }
}
