/*
 * Maps the TF_FreightDirects table, keyed by ID, to FreightDirectsInfo for the BaseDALSQL base.
 * Each record carries a bill number, operation time, operator, station, direction name,
 * description, operation type and a public flag. Reader rows become entities, entities become
 * column hashtables for writes, and columns get display labels. UndoHQStock writes one of these
 * records through Instance.Insert within its transaction.
 */
using System.Collections.Generic;
using System.Text;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.IDAL;
using Zendator.LMS.Entity;

using System.Data.Common;
using System.Data;
using MELNEMEX.Framework.Commons;
using System.Collections;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
	/// FreightDirects:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
    public partial class FreightDirects : BaseDALSQL<FreightDirectsInfo>, IFreightDirects
	{
		/// <summary>
		/// Each access builds a fresh instance rather than returning a shared one.
		/// </summary>
		public static FreightDirects Instance
		{
			get { return new FreightDirects (); }
		}

		#region  BasicMethod




		#endregion

        #region  ExtensionMethod
        public FreightDirects() : base("TF_FreightDirects", "ID")
	 	{
		}

		protected override FreightDirectsInfo DataReaderToEntity(IDataReader dataReader)
		{
			FreightDirectsInfo model=new FreightDirectsInfo();
			SmartDataReader Reader=new SmartDataReader(dataReader);
		
			model.ID=Reader.GetInt32("ID");
			model.BillID=Reader.GetString("BillID");
			model.OperTime=Reader.GetDateTime("OperTime");
			model.OperFullName=Reader.GetString("OperFullName");
			model.OperStation=Reader.GetString("OperStation");
			model.DirectName=Reader.GetString("DirectName");
			model.Description=Reader.GetString("Description");
			model.OperType=Reader.GetString("OperType");
			model.IfPublic=Reader.GetString("IfPublic");
		
			return model;
		}

		/// <summary>
		/// ID is left out, as it is the key column named in the constructor; OperTime is taken from
		/// the entity, not from the server clock.
		/// </summary>
		protected override Hashtable GetHashByEntity(FreightDirectsInfo obj)
		{
			FreightDirectsInfo model=obj;
			Hashtable ht=new Hashtable();
			ht.Add("BillID",model.BillID);
			ht.Add("OperTime",model.OperTime);
			ht.Add("OperFullName",model.OperFullName);
			ht.Add("OperStation",model.OperStation);
			ht.Add("DirectName",model.DirectName);
			ht.Add("Description",model.Description);
			ht.Add("OperType",model.OperType);
			ht.Add("IfPublic",model.IfPublic);
			return ht;
		}

        /// <summary>
        /// Returns display labels keyed by column name; the OperFullName label describes the name
        /// as company, unit, optional station and person.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("BillID", "票号");
            dic.Add("OperTime", "操作时间");
            dic.Add("OperFullName", "操作人全名(公司-单位[-网点]-姓名)");
            dic.Add("OperStation", "操作网点");
            dic.Add("DirectName", "流向名称");
            dic.Add("Description", "详细描述");
            dic.Add("OperType", "操作方式");
            dic.Add("IfPublic", "是否对外");
            return dic;
        }

        #endregion
        
	}
}
