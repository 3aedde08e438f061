/*
 * Maps rows of the TM_Province table, keyed by ID, to ProvinceInfo objects and back for the shared
 * base data-access class. Unlike the payment mapping, the hash built for writing carries ID along
 * with the province code and name. The caption list also holds an ID entry with an empty caption.
 */
using System.Collections.Generic;
using System.Text;
using Zendator.LMS.Entity;
using System.Collections;
using System.Data;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    ///  数据层
    /// </summary>
    public class Province : BaseDALSQL<ProvinceInfo>, Zendator.LMS.IDAL.IProvince 
    {
        public static Province Instance
        {
            get { return new Province(); }
        }

        public Province()
            : base("TM_Province", "ID")
        {

        }
        #region 实体转换

        /// <summary>
        /// Columns are read by the lowercase names provinceID and province, the same names the
        /// write hash uses.
        /// </summary>
        protected override ProvinceInfo DataReaderToEntity(IDataReader dataReader)
        {
            ProvinceInfo mProvinceInfo = new ProvinceInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            mProvinceInfo.ID = dr.GetInt32("ID");
            mProvinceInfo.ProvinceID = dr.GetString("provinceID");
            mProvinceInfo.Province = dr.GetString("province");
            return mProvinceInfo;
        }


        protected override Hashtable GetHashByEntity(ProvinceInfo obj)
        {
            ProvinceInfo mProvinceInfo = obj;
            Hashtable ht = new Hashtable();
            ht.Add("ID", mProvinceInfo.ID);
            ht.Add("provinceID", mProvinceInfo.ProvinceID);
            ht.Add("province", mProvinceInfo.Province);
            return ht;
        }        
        #endregion

        /// <summary>
        /// Caption keys use the property spelling ProvinceID and Province rather than the lowercase
        /// column names used when reading and writing.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> column = new Dictionary<string, string>();
            column.Add("ID", "");
            column.Add("ProvinceID", "省份编码");
            column.Add("Province", "省份名称");
            return column;
        }
    }
}
