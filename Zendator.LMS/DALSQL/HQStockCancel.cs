/*
 * Maps rows of the TF_HQStockCancel table to HQStockCancelInfo objects and back by overriding the
 * BaseDALSQL hooks. BillPkid is an integer column, ApplyDate a DateTime, and the remaining fields
 * are strings. Reading, writing and labelling each repeat the column list, so all of them must be
 * kept in step.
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
    public class HQStockCancel: BaseDALSQL<HQStockCancelInfo>, IHQStockCancel
    {
        public static HQStockCancel Instance
        {
            // Returns a fresh instance on every access.
            get { return new HQStockCancel(); }
        }

        /// <summary>
        /// Binds this class to table TF_HQStockCancel with ID as its key column.
        /// </summary>
        public HQStockCancel():base("TF_HQStockCancel","ID")
        {
        }

        protected override HQStockCancelInfo DataReaderToEntity(IDataReader dataReader)
        {
            HQStockCancelInfo objInfo = new HQStockCancelInfo();
            SmartDataReader smartReader = new SmartDataReader(dataReader);
            
            objInfo.ID = smartReader.GetInt32("ID");
            objInfo.StationID = smartReader.GetString("StationID");
            // BillPkid is read as an integer and ApplyDate as a DateTime; the other fields are
            // strings.
            objInfo.BillPkid = smartReader.GetInt32("BillPkid");
            objInfo.ApplyDate = smartReader.GetDateTime("ApplyDate");
            objInfo.ApplyMan = smartReader.GetString("ApplyMan");
            objInfo.Reason = smartReader.GetString("Reason");
            objInfo.Remark = smartReader.GetString("Remark");
            objInfo.OperName = smartReader.GetString("OperName");
            return objInfo;
        }

        /// <summary>
        /// 获取存储参数对照表
        /// </summary>
        /// <param name="obj">对象实体</param>
        /// <returns>存储参数对照表</returns>
        protected override Hashtable GetHashByEntity(HQStockCancelInfo obj)
        {
            HQStockCancelInfo info = obj;

            // Every column except the key ID is added, and BillPkid and ApplyDate keep their int
            // and DateTime types.
            Hashtable ht = new Hashtable();

            ht.Add("StationID", info.StationID);
            ht.Add("BillPkid", info.BillPkid);
            ht.Add("ApplyDate", info.ApplyDate);
            ht.Add("ApplyMan", info.ApplyMan);
            ht.Add("Reason", info.Reason);
            ht.Add("Remark", info.Remark);
            ht.Add("OperName", info.OperName);
            return ht;
        }

        /// <summary>
        /// 实体属性（数据库表列）对应中文名称
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // The labels use the same keys as the Hashtable above.
            Dictionary<string, string> columnNameList = new Dictionary<string, string>();

            columnNameList.Add("StationID", "所属分拣");
            columnNameList.Add("BillPkid", "票号外键");
            columnNameList.Add("ApplyDate", "申请时间");
            columnNameList.Add("ApplyMan", "申请人");
            columnNameList.Add("Reason", "取消原因");
            columnNameList.Add("Remark", "备注");
            columnNameList.Add("OperName", "操作人");
            return columnNameList;
        }



    }
}
