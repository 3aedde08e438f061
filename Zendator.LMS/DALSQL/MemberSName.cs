/*
 * Maps TC_MemberSName rows between data readers, hashtables and MemberSNameInfo objects, and
 * supplies display captions for its columns. Each row holds a member's sender name and phone, the
 * last goods name and packaging, and the operator and operation time. It declares no queries
 * beyond these overrides.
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
    /// 发货信息表数据层.
    /// </summary>
    public class MemberSName : BaseDALSQL<MemberSNameInfo>, IMemberSName
    {
        /// <summary>
        /// Instance
        /// </summary>
        public static MemberSName Instance
        {
            get
            {
                // Each access returns a new instance, so no state is shared between callers.
                return new MemberSName();
            }
        }
        #region 构造函数
        /// <summary>
        /// 发货信息表数据层构造函数.
        /// </summary>
        public MemberSName() : base("TC_MemberSName", "ID") { }

        #endregion
        #region 数据映像

        /// <summary>
        /// IDataReader To Object
        /// </summary>
        /// <param name="dataReader"></param>
        protected override MemberSNameInfo DataReaderToEntity(IDataReader dataReader)
        {
            MemberSNameInfo entity = new MemberSNameInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            
            entity.ID = dr.GetInt32("ID");
			entity.MemberID = dr.GetString("MemberID");
			entity.SendName = dr.GetString("SendName");
			entity.SendPhone = dr.GetString("SendPhone");
			entity.LastFreightName = dr.GetString("LastFreightName");
			entity.LastPack = dr.GetString("LastPack");
			entity.OperName = dr.GetString("OperName");
			// OperTime is the only column read with GetDateTime; the others are read as int or
			// string by column name.
			entity.OperTime = dr.GetDateTime("OperTime");
            return entity;
        }

        /// <summary>
        /// get hashtable by object.
        /// </summary>
        protected override Hashtable GetHashByEntity(MemberSNameInfo obj)
        {
            MemberSNameInfo entity = obj;
            Hashtable ht = new Hashtable();
			// ID is left out, so the hashtable carries the seven editable columns, including
			// OperTime exactly as it is set on the entity.
			ht.Add("MemberID",entity.MemberID );
			ht.Add("SendName",entity.SendName );
			ht.Add("SendPhone",entity.SendPhone );
			ht.Add("LastFreightName",entity.LastFreightName );
			ht.Add("LastPack",entity.LastPack );
			ht.Add("OperName",entity.OperName );
			ht.Add("OperTime",entity.OperTime );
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
            colnAlias.Add("MemberID", "会员卡号");
			colnAlias.Add("SendName", "发货人");
			colnAlias.Add("SendPhone", "发货人电话");
			// LastDate has a caption here but is neither read into nor written from the entity by
			// the mappings above.
			colnAlias.Add("LastDate", "最后更新日期");
			colnAlias.Add("LastFreightName", "最后发货货名");
			colnAlias.Add("LastPack", "最后发货包装");
			colnAlias.Add("OperName", "操作人");
			colnAlias.Add("OperTime", "操作时间");
            return colnAlias;
        }

        #endregion
    }
}
