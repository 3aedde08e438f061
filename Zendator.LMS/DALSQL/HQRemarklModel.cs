/*
 * Maps rows of the TF_HQRemarklModel table to HQRemarklModelInfo objects and back by overriding
 * the BaseDALSQL hooks. Each entity has an integer ID and three string columns, StationID,
 * MemoType and Memo, and every one of the three methods lists those same names.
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
    public class HQRemarklModel: BaseDALSQL<HQRemarklModelInfo>, IHQRemarklModel
    {
        public static HQRemarklModel Instance
        {
            // A new instance is created on each access.
            get { return new HQRemarklModel(); }
        }

        /// <summary>
        /// Binds this class to table TF_HQRemarklModel with ID as its key column.
        /// </summary>
        public HQRemarklModel():base("TF_HQRemarklModel","ID")
        {
        }

        protected override HQRemarklModelInfo DataReaderToEntity(IDataReader dataReader)
        {
            HQRemarklModelInfo objInfo = new HQRemarklModelInfo();
            SmartDataReader smartReader = new SmartDataReader(dataReader);
            
            objInfo.ID = smartReader.GetInt32("ID");
            objInfo.StationID = smartReader.GetString("StationID");
            objInfo.MemoType = smartReader.GetString("MemoType");
            objInfo.Memo = smartReader.GetString("Memo");
            return objInfo;
        }

        /// <summary>
        /// 获取存储参数对照表
        /// </summary>
        /// <param name="obj">对象实体</param>
        /// <returns>存储参数对照表</returns>
        protected override Hashtable GetHashByEntity(HQRemarklModelInfo obj)
        {
            // Only the three string columns are added; the key ID is left out.
            HQRemarklModelInfo info = obj;

            Hashtable ht = new Hashtable();

            ht.Add("StationID", info.StationID);
            ht.Add("MemoType", info.MemoType);
            ht.Add("Memo", info.Memo);
            return ht;
        }

        /// <summary>
        /// 实体属性（数据库表列）对应中文名称
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // The labels cover exactly the columns that GetHashByEntity writes.
            Dictionary<string, string> columnNameList = new Dictionary<string, string>();

            columnNameList.Add("StationID", "所属分拣");
            columnNameList.Add("MemoType", "备注类型");
            columnNameList.Add("Memo", "备注");
            return columnNameList;
        }



    }
}
