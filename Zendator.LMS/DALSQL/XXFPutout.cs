/*
 * Maps rows of TF_XXFPutout, which record a bill ID together with the station, person and date of
 * a hand-out, to XXFPutoutInfo objects and back through BaseDALSQL. DataReaderToEntity reads five
 * columns, GetHashByEntity returns the four besides ID for writing, and GetColumnNameAlias gives
 * Chinese captions for those same four.
 */
using System.Data;
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.DALSQL
{
    public class XXFPutout:BaseDALSQL<XXFPutoutInfo>,IXXFPutout
    {
        public static XXFPutout Instance
        {
            // Returns a new object every time, not a shared one.
            get {
				return new XXFPutout();
            }
        }

        #region 构造函数

        public XXFPutout():base("TF_XXFPutout","ID")
		{
        }
		#endregion
        #region 数据转换实体类
        protected override XXFPutoutInfo DataReaderToEntity(IDataReader dataReader)
        {
           XXFPutoutInfo objInfo = new XXFPutoutInfo();
           SmartDataReader objReader = new SmartDataReader(dataReader);
			// Only this method reads ID. The hash and alias methods below omit it, so ID flows out
			// of the table through this class but is never written from an entity.
			objInfo.ID = objReader.GetInt32("ID");
			objInfo.BillPkid = objReader.GetInt32("BillPkid");
			objInfo.PutoutStation = objReader.GetString("PutoutStation");
			objInfo.PutoutMan = objReader.GetString("PutoutMan");
			objInfo.PutoutDate = objReader.GetDateTime("PutoutDate");
            return objInfo;
        }
        #endregion

        #region 插入语句提取参数封装到Hash中，方方便调用
        protected override System.Collections.Hashtable GetHashByEntity(XXFPutoutInfo obj)
        {
            XXFPutoutInfo objInfo = obj;
			System.Collections.Hashtable ht = new System.Collections.Hashtable();
			// Keys must match the column names of TF_XXFPutout exactly, because they are the names
			// the base class receives for each value.
			ht.Add("BillPkid", objInfo.BillPkid);
			ht.Add("PutoutStation", objInfo.PutoutStation);
			ht.Add("PutoutMan", objInfo.PutoutMan);
			ht.Add("PutoutDate", objInfo.PutoutDate);
			return ht;
        }
        #endregion

        #region 取得字段参数与新的字段参数并存的字典
        /// <summary>
		/// 取得字段参数与新的字段参数并存的字典
		/// </summary>
		/// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> ht = new Dictionary<string, string>();
			ht.Add("BillPkid","票单ID");
			ht.Add("PutoutStation","发放网点");
			ht.Add("PutoutMan","发放人");
			ht.Add("PutoutDate","发放日期");
            return ht;
        }
		#endregion
    }
}
