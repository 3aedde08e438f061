/*
 * Maps TC_MemberRelation rows, each pairing a member number with a phone number, between data
 * readers, hashtables and MemberRelationInfo objects, and supplies display captions for its
 * columns. It declares no queries beyond these overrides.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.DALSQL
{
    


    /// <summary>
    /// 联系人表数据层.
    /// </summary>
    public class MemberRelation : BaseDALSQL<MemberRelationInfo>, IMemberRelation
    {
        /// <summary>
        /// Instance
        /// </summary>
        public static MemberRelation Instance
        {
            get
            {
                // Each access returns a new instance, so no state is shared between callers.
                return new MemberRelation();
            }
        }
        #region 构造函数
        /// <summary>
        /// 联系人表数据层构造函数.
        /// </summary>
        public MemberRelation() : base("TC_MemberRelation", "ID") { }

        #endregion
        #region 数据映像

        /// <summary>
        /// IDataReader To Object
        /// </summary>
        /// <param name="dataReader"></param>
        protected override MemberRelationInfo DataReaderToEntity(IDataReader dataReader)
        {
            MemberRelationInfo entity = new MemberRelationInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            
            entity.ID = dr.GetInt32("ID");
			entity.MemberID = dr.GetString("MemberID");
			entity.Tel = dr.GetString("Tel");
            return entity;
        }

        /// <summary>
        /// get hashtable by object.
        /// </summary>
        protected override Hashtable GetHashByEntity(MemberRelationInfo obj)
        {
            MemberRelationInfo entity = obj;
            Hashtable ht = new Hashtable();
			// ID is left out of the hashtable, so only MemberID and Tel are supplied as column
			// values.
			ht.Add("MemberID",entity.MemberID );
			ht.Add("Tel",entity.Tel );
            return ht;
        }
        #endregion
        #region 扩展
        /// <summary>
        /// 重写获取列别名方法
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> colnAlias = new Dictionary<string, string>();
            // Only MemberID and Tel get captions; ID has none.
            colnAlias.Add("MemberID", "会员编号");
			colnAlias.Add("Tel", "收货人电话");
            return colnAlias;
        }

        #endregion
    }
}
