/*
 * Maps rows of the TM_CityPayment table, keyed by ID, to CityPaymentInfo objects and back for the
 * shared base data-access class. Reading copies four columns into a new entity. Writing builds a
 * column-to-value hash of the three non-key columns. A third method supplies display captions for
 * those same three columns.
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
    ///结算方式 数据层
    /// </summary>
    public class CityPayment : BaseDALSQL<CityPaymentInfo>, Zendator.LMS.IDAL.ICityPayment 
    {
        /// <summary>
        /// Each access builds a fresh CityPayment, so callers share no state through this property.
        /// </summary>
        public static CityPayment Instance
        {
            get { return new CityPayment(); }
        }

        public CityPayment()
            : base("TM_CityPayment", "ID")
        {

        }
        #region 实体转换

        protected override CityPaymentInfo DataReaderToEntity(IDataReader dataReader)
        {
            CityPaymentInfo mCityPaymentInfo = new CityPaymentInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            mCityPaymentInfo.ID = dr.GetInt32("ID");
            mCityPaymentInfo.StationID = dr.GetString("StationID");
            mCityPaymentInfo.Payment = dr.GetString("Payment");
            mCityPaymentInfo.IsValid = dr.GetString("IsValid");
            return mCityPaymentInfo;
        }


        /// <summary>
        /// ID is left out of the hash, so only StationID, Payment and IsValid are offered as column
        /// values.
        /// </summary>
        protected override Hashtable GetHashByEntity(CityPaymentInfo obj)
        {
            CityPaymentInfo mCityPaymentInfo = obj;
            Hashtable ht = new Hashtable();
            ht.Add("StationID", mCityPaymentInfo.StationID);
            ht.Add("Payment", mCityPaymentInfo.Payment);
            ht.Add("IsValid", mCityPaymentInfo.IsValid);
            return ht;
        }        
        #endregion

        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> column = new Dictionary<string, string>();
            column.Add("StationID", "网点编码");
            column.Add("Payment", "结算方式");
            column.Add("IsValid", "是否可用");
            return column;
        }
    }
}
