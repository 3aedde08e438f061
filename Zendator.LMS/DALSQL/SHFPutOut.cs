/*
 * Maps rows of the TF_SHFPutOut table to SHFPutOutInfo objects and back by overriding the
 * BaseDALSQL hooks. An entity holds a string BillID, a station, a person and a DateTime
 * PutoutDate, and the reader, the Hashtable builder and the label list all name these same
 * columns.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;

using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.DbProvider;

using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
namespace Zendator.LMS.DALSQL
{
    public class SHFPutOut: BaseDALSQL<SHFPutOutInfo>, ISHFPutOut
    {
        public static SHFPutOut Instance
        {
            // Each access builds a new instance.
            get { return new SHFPutOut(); }
        }

        /// <summary>
        /// Binds this class to table TF_SHFPutOut with ID as its key column.
        /// </summary>
        public SHFPutOut():base("TF_SHFPutOut","ID")
        {
        }

        protected override SHFPutOutInfo DataReaderToEntity(IDataReader dataReader)
        {
            SHFPutOutInfo objInfo = new SHFPutOutInfo();
            SmartDataReader smartReader = new SmartDataReader(dataReader);
            
            // PutoutDate is the only non-string field besides the integer ID.
            objInfo.ID = smartReader.GetInt32("ID");
            objInfo.BillID = smartReader.GetString("BillID");
            objInfo.PutoutStation = smartReader.GetString("PutoutStation");
            objInfo.PutoutMan = smartReader.GetString("PutoutMan");
            objInfo.PutoutDate = smartReader.GetDateTime("PutoutDate");
            return objInfo;
        }

        /// <summary>
        /// 获取存储参数对照表
        /// </summary>
        /// <param name="obj">对象实体</param>
        /// <returns>存储参数对照表</returns>
        protected override Hashtable GetHashByEntity(SHFPutOutInfo obj)
        {
            // A null obj leaves info null and the first Add throws.
            SHFPutOutInfo info = obj;

            // The four data columns are added; ID is left out.
            Hashtable ht = new Hashtable();

            ht.Add("BillID", info.BillID);
            ht.Add("PutoutStation", info.PutoutStation);
            ht.Add("PutoutMan", info.PutoutMan);
            ht.Add("PutoutDate", info.PutoutDate);
            return ht;
        }

        /// <summary>
        /// 实体属性（数据库表列）对应中文名称
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // These labels match the keys written in GetHashByEntity.
            Dictionary<string, string> columnNameList = new Dictionary<string, string>();

            columnNameList.Add("BillID", "票号");
            columnNameList.Add("PutoutStation", "发放网点");
            columnNameList.Add("PutoutMan", "发放人");
            columnNameList.Add("PutoutDate", "发放日期");
            return columnNameList;
        }



    }
}
