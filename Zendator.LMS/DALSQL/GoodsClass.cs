/*
 * Maps rows of the TO_GoodsClass table to GoodsClassInfo objects and back by overriding the
 * BaseDALSQL hooks, and builds a category tree from those rows. GetTree reads every row marked
 * valid into one DataTable and treats the rows whose ParentCode is -1 as roots. It hands each root
 * to GetNode, which fetches that node's own entity with FindSingle and then recurses into the rows
 * of the same table whose ParentCode equals the node's Code.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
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
    public class GoodsClass: BaseDALSQL<GoodsClassInfo>, IGoodsClass
    {
        /// <summary>
        /// Every access builds a new instance; callers never share one object.
        /// </summary>
        public static GoodsClass Instance
        {
            get { return new GoodsClass(); }
        }

        /// <summary>
        /// Binds this class to table TO_GoodsClass with ID as its key column.
        /// </summary>
        public GoodsClass():base("TO_GoodsClass","ID")
        {
        }

        /// <summary>
        /// IsValid is read as a string, which matches the '1' text that GetTree filters on.
        /// </summary>
        protected override GoodsClassInfo DataReaderToEntity(IDataReader dataReader)
        {
            GoodsClassInfo objInfo = new GoodsClassInfo();
            SmartDataReader smartReader = new SmartDataReader(dataReader);
            
            objInfo.ID = smartReader.GetInt32("ID");
            objInfo.Code = smartReader.GetString("Code");
            objInfo.Name = smartReader.GetString("Name");
            objInfo.ParentCode = smartReader.GetString("ParentCode");
            objInfo.Remark = smartReader.GetString("Remark");
            objInfo.IsValid = smartReader.GetString("IsValid");
            return objInfo;
        }

        /// <summary>
        /// 获取存储参数对照表
        /// </summary>
        /// <param name="obj">对象实体</param>
        /// <returns>存储参数对照表</returns>
        protected override Hashtable GetHashByEntity(GoodsClassInfo obj)
        {
            // A null obj would throw on the first Add, since info is used without a
            // check.
            GoodsClassInfo info = obj;

            // ID is left out, so only the five data columns become keys.
            Hashtable ht = new Hashtable();

            ht.Add("Code", info.Code);
            ht.Add("Name", info.Name);
            ht.Add("ParentCode", info.ParentCode);
            ht.Add("Remark", info.Remark);
            ht.Add("IsValid", info.IsValid);
            return ht;
        }

        /// <summary>
        /// 实体属性（数据库表列）对应中文名称
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // The keys are the same column names that GetHashByEntity uses; ID gets no label.
            Dictionary<string, string> columnNameList = new Dictionary<string, string>();

            columnNameList.Add("Code", "类别编码");
            columnNameList.Add("Name", "类别名称");
            columnNameList.Add("ParentCode", "父类别编码");
            columnNameList.Add("Remark", "说明");
            columnNameList.Add("IsValid", "是否有效");
            return columnNameList;
        }

        public List<GoodsClassNodeInfo> GetTree()
        {
            List<GoodsClassNodeInfo> list = new List<GoodsClassNodeInfo>();
            DataTable dt = SqlTable("select * from TO_GoodsClass where IsValid='1'");
            // string.Format renders -1 as text, so the filter reads ParentCode = '-1'; a row with
            // any other parent code never starts a tree.
            DataRow[] drs = dt.Select(string.Format(" ParentCode = '{0}' ", -1));
            for (int i = 0; i < drs.Length; i++)
            {
                string id = drs[i]["Code"].ToString();

                GoodsClassNodeInfo root = GetNode(id, dt);
                list.Add(root);
            }
            return list;
        }

        private GoodsClassNodeInfo GetNode(string id, DataTable dt)
        {
            // Doubling single quotes keeps a code that contains ' inside the SQL literal. This
            // lookup queries the database once per node and does not filter on IsValid.
            GoodsClassInfo item = FindSingle("code='" + id.Replace("'", "''") + "'");
            GoodsClassNodeInfo entry = new GoodsClassNodeInfo(item);
            // Children come only from the in-memory valid rows. The ParentCode links must not form
            // a cycle, or the recursion never returns.
            DataRow[] drs = dt.Select(string.Format(" ParentCode='{0}' ", id));
            for (int i = 0; i < drs.Length; i++)
            {
                // The lower-case "code" still finds the Code column, because DataRow lookup by
                // name falls back to a case-insensitive match.
                string current_id = drs[i]["code"].ToString();
                GoodsClassNodeInfo current_item = GetNode(current_id, dt);
                entry.Children.Add(current_item);
            }
            return entry;
        }
    }
}
