/*
 * Maps the member level records of TC_MemberLevel to MemberLevelInfo objects and back for the
 * BaseDALSQL data layer. Rows are read into entities, entities become column/value hashes for
 * writing, and the editable columns get Chinese captions. BaseLine travels as an int both ways,
 * while Code, Name and IsValid travel as strings. The import in MemberS reads this table directly
 * and picks the valid level with the lowest BaseLine.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 会员级别数据层。
    /// </summary>
    public class MemberLevel : BaseDALSQL<MemberLevelInfo>, IMemberLevel
    {
        /// <summary>
        /// 获取当前实例。
        /// </summary>
        public static MemberLevel Instance
        {
            // Returns a fresh object on every access; nothing is cached between calls.
            get { return new MemberLevel(); }
        }

        /// <summary>
        /// 初始化 MemberLevel。
        /// </summary>
        public MemberLevel()
            : base("TC_MemberLevel", "ID")
        {
        }

        /// <summary>
        /// 根据IDataReader创建实体对象。
        /// </summary>
        /// <param name="dataReader">IDataReader。</param>
        /// <returns>指定类型的对象。</returns>
        protected override MemberLevelInfo DataReaderToEntity(IDataReader dataReader)
        {
            MemberLevelInfo info = new MemberLevelInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);

            // ID comes back from the row but is not part of the write hash, the same as in the
            // other mappings of this layer.
            info.ID = reader.GetInt32("ID");
            info.Code = reader.GetString("Code");
            info.Name = reader.GetString("Name");
            info.BaseLine = reader.GetInt32("BaseLine");
            info.IsValid = reader.GetString("IsValid");

            return info;
        }

        ///<summary>
        ///根据一个实体对象获取HashTable。
        ///子类的实现应考虑是否需要重写此方法。
        ///</summary>
        protected override Hashtable GetHashByEntity(MemberLevelInfo obj)
        {
            MemberLevelInfo info = obj;

            Hashtable hash = new Hashtable();
            // BaseLine is stored in the hash as an int; these key names must match those in
            // DataReaderToEntity and GetColumnNameAlias.
            hash.Add("Code", info.Code);
            hash.Add("Name", info.Name);
            hash.Add("BaseLine", info.BaseLine);
            hash.Add("IsValid", info.IsValid);

            return hash;
        }

        /// <summary>
        /// 获取字段对应的中文说明，对于没有指定的字段此处应不返回即可。
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("Code", "编码");
            dic.Add("Name", "名称");
            dic.Add("BaseLine", "基准线");
            dic.Add("IsValid", "是否有效");
            return dic;
        }




    }
}
