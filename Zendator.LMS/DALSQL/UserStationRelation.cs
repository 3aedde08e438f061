/*
 * Maps rows of T_ACL_UserStationRelation, which link a login account to a sub-station code under a
 * relation type, to UserStationRelationInfo objects and back, and gives the columns display
 * captions.
 */
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Text;
using Zendator;
using Zendator.LMS;
using Zendator.LMS.IDAL;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// UserStationRelationInfo数据访问类(基于SQL)。
    /// </summary>
    public class UserStationRelation:BaseDALSQL<UserStationRelationInfo>, IUserStationRelation
    {
        #region 实例
        /// <summary>
        /// Returns a new instance on every access, so callers share no state.
        /// </summary>
        public static UserStationRelation Instance
        {
            get
            {
                return new UserStationRelation();
            }
        }
        #endregion
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public UserStationRelation() :base("T_ACL_UserStationRelation", "ID")
        {
        }
        #endregion

        #region 将IDataReader的数据填充到实体类中。 DataReaderToEntity
        /// <summary>
        /// 将IDataReader的数据填充到实体类中。
        /// </summary>
        /// <param name="dataReader">实例化的UserStationRelationInfo</param>
        /// <returns>返回填充后的UserStationRelationInfo</returns>
        protected override UserStationRelationInfo DataReaderToEntity(IDataReader dataReader)
        {
           // Fills one entity from the current row by column name; ID is read here but left out of
           // writes.
           UserStationRelationInfo entity = new UserStationRelationInfo();
           SmartDataReader reader = new SmartDataReader(dataReader);
           
            entity.ID = reader.GetInt32("ID");
            entity.CStationID = reader.GetString("CStationID");
            entity.RType = reader.GetString("RType");
            entity.UserName = reader.GetString("UserName");
            return entity;
        }
        #endregion

        #region 将实体类转换为Hashtable
        /// <summary>
        /// 将实体类转换为Hashtable
        /// </summary>
        /// <param name="obj">要转换的实体类</param>
        /// <returns>存储实体类的Hashtable</returns>
        protected override Hashtable GetHashByEntity(UserStationRelationInfo obj)
        {
            // Holds the three writable columns under the same names the reader uses; ID is
            // omitted, and a repeated key would make Hashtable.Add throw.
            UserStationRelationInfo entity = obj;
            Hashtable ht = new Hashtable();
            ht.Add("CStationID",entity.CStationID);
            ht.Add("RType",entity.RType);
            ht.Add("UserName",entity.UserName);
            return ht;
        }
        #endregion
        #region 获取所有字段的别名
        /// <summary>
        /// 获取所有字段的别名
        /// </summary>
        /// <returns>返回字段别名</returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
           // Maps each column name to its Chinese caption; the RType caption lists its two codes,
           // 0 and 1, with their meanings.
           Dictionary<string, string> temp = new Dictionary<string, string>();
           temp.Add("CStationID","子网点编码");
           temp.Add("RType","关系类型(0报表,1记账)");
           temp.Add("UserName","登录账号");
           return temp;
        }
        #endregion
    }
}
