/*
 * Maps rows of TF_TmpEName, each holding a consignee name and phone for a BillPkid, to
 * TmpENameInfo objects and back through the read, write and caption hooks of BaseDALSQL. A row is
 * read into a new entity, an entity is turned into a Hashtable from column name to value, and each
 * column gets a display caption.
 */
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.IDAL; 
using System.Data;
using System.Collections;
using System.Data.SqlClient; 

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 临时变更收货人 DALSql数据实体类 TmpEName
	///临时变更收货人
    /// </summary>
    public class TmpEName : BaseDALSQL<Zendator.LMS.Entity.TmpENameInfo>,Zendator.LMS.IDAL.ITmpEName
    {
        /// <summary>
        /// Returns a new object on every access; nothing is cached or shared.
        /// </summary>
        public static TmpEName Instance
        {
            get
            {
                return new TmpEName();
            }
        }
   #region 构造函数

   public TmpEName():base("TF_TmpEName","ID" )
        {
        }

    #endregion
        
   #region 基类中抽象方法的实现,将DataReader转换成Entity

        protected override Zendator.LMS.Entity.TmpENameInfo DataReaderToEntity(IDataReader dataReader)
        {
            Zendator.LMS.Entity.TmpENameInfo entity = new Zendator.LMS.Entity.TmpENameInfo();	
            SmartDataReader dr= new SmartDataReader(dataReader);
            entity.ID = dr.GetInt32("ID");
            entity.BillPkid = dr.GetInt32("BillPkid");
            entity.EName = dr.GetString("EName");
            entity.EPhone = dr.GetString("EPhone");
			return entity;
        }

       #endregion
        
       #region 基类中抽象方法的实现，给对应的数据库表进行字段赋值

        /// <summary>
        /// Unlike the other DALs in this namespace, this map also includes ID alongside BillPkid,
        /// EName and EPhone. Hashtable.Add throws on a duplicate key, so each column is listed
        /// once.
        /// </summary>
        protected override Hashtable GetHashByEntity(Zendator.LMS.Entity.TmpENameInfo obj)
        {
            
            Zendator.LMS.Entity.TmpENameInfo entity=obj;
		
            Hashtable ht = new Hashtable();
			ht.Add("ID",entity.ID);			
			ht.Add("BillPkid",entity.BillPkid);			
			ht.Add("EName",entity.EName);			
			ht.Add("EPhone",entity.EPhone);			

            return ht;
        }
        #endregion
        
       #region 基类中抽象方法的实现，提供字段中文名

        /// <summary>
        /// Lists one caption per column, ID included, in the same order as the write map.
        /// </summary>
        public override  System.Collections.Generic.Dictionary<string, string> GetColumnNameAlias() { 
        
            System.Collections.Generic.Dictionary<string, string> dic = new System.Collections.Generic.Dictionary<string, string>();            
			dic.Add("ID","");			
			dic.Add("BillPkid","票号外键");			
			dic.Add("EName","收货人");			
			dic.Add("EPhone","收货电话");			
            return dic;
        }
        #endregion
    }
}
