/*
 * Maps rows of table Syn_CityList to Syn_CityListInfo objects and back for the shared SQL
 * data-access base. DataReaderToEntity fills an entity from one reader row, GetHashByEntity
 * produces the column/value pairs for writes, and GetColumnNameAlias supplies captions for
 * display. Most column names here are lower camel case while the entity properties are Pascal
 * case, so each field appears under two spellings across these methods.
 */
using MELNEMEX.Framework.Commons;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
 
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.DALSQL
{
	///<summary>
	/// Syn_CityList数据访问对象基类
	///</summary>
	public class Syn_CityList:BaseDALSQL<Syn_CityListInfo>,ISyn_CityList
	{
		public static Syn_CityList  Instance
		{
			// A new instance is created on every access; nothing is cached.
			get{return new Syn_CityList();}
		}

 		#region 构造函数
        /// <summary>
        /// The key column "ID" is passed to the base and left out of GetHashByEntity.
        /// </summary>
        public Syn_CityList()
            : base("Syn_CityList", "ID")
        {
        }
		#endregion
			
		#region function DataReaderToEntity(dataReader:IDataReader):Syn_CityListInfo;

		protected override Syn_CityListInfo DataReaderToEntity(IDataReader dataReader)
		{
			Syn_CityListInfo objSyn_CityList = new Syn_CityListInfo();
			SmartDataReader dr = new SmartDataReader(dataReader);
			objSyn_CityList.ID=dr.GetInt32("ID");
			// The reader uses the database spelling (branchId) while the property is BranchId;
			// SynType is the only column read here in Pascal case.
			objSyn_CityList.BranchId=dr.GetString("branchId");
			objSyn_CityList.BranchName=dr.GetString("branchName");
			objSyn_CityList.ProvinceId=dr.GetString("provinceId");
			objSyn_CityList.CityId=dr.GetString("cityId");
			objSyn_CityList.AreaId=dr.GetString("areaId");
			objSyn_CityList.Address=dr.GetString("address");
			objSyn_CityList.ConstactsName=dr.GetString("constactsName");
			objSyn_CityList.ConstactsTel=dr.GetString("constactsTel");
			objSyn_CityList.ConstactsPhone=dr.GetString("constactsPhone");
			objSyn_CityList.SubCompanyId=dr.GetString("subCompanyId");
			objSyn_CityList.PostalCode=dr.GetString("postalCode");
			objSyn_CityList.Remark=dr.GetString("remark");
			objSyn_CityList.SynType=dr.GetString("SynType");

			return objSyn_CityList;
		}


		#endregion

		#region override function GetHashByEntity(obj:BaseEntity):Hashtable
		protected override Hashtable GetHashByEntity(Syn_CityListInfo obj)
		{
			Syn_CityListInfo entity = obj;
			Hashtable htReturn = new Hashtable();

			// Hashtable keys repeat the reader's column spellings, so a renamed column must be
			// changed here and in DataReaderToEntity together.
			htReturn.Add("branchId", entity.BranchId);
			htReturn.Add("branchName", entity.BranchName);
			htReturn.Add("provinceId", entity.ProvinceId);
			htReturn.Add("cityId", entity.CityId);
			htReturn.Add("areaId", entity.AreaId);
			htReturn.Add("address", entity.Address);
			htReturn.Add("constactsName", entity.ConstactsName);
			htReturn.Add("constactsTel", entity.ConstactsTel);
			htReturn.Add("constactsPhone", entity.ConstactsPhone);
			htReturn.Add("subCompanyId", entity.SubCompanyId);
			htReturn.Add("postalCode", entity.PostalCode);
			htReturn.Add("remark", entity.Remark);
			htReturn.Add("SynType", entity.SynType);

			return htReturn;
		}
		#endregion

		#region GetColumnNameAlias  : Get Value Name Pare
		/// <summary>
		/// Get Value Name Pare
		/// </summary>
		/// <returns></returns>
		public override Dictionary<string, string> GetColumnNameAlias()
		{
			Dictionary<string, string> dicColumnsAlias = new Dictionary<string, string>();
			// Alias keys use the Pascal case property names (BranchId), not the column spelling
			// (branchId) that the reader and the hashtable use.
			dicColumnsAlias.Add("BranchId", "网点编号");
			dicColumnsAlias.Add("BranchName", "网点名称");
			dicColumnsAlias.Add("ProvinceId", "省");
			dicColumnsAlias.Add("CityId", "市");
			dicColumnsAlias.Add("AreaId", "区县");
			dicColumnsAlias.Add("Address", "详细地址");
			dicColumnsAlias.Add("ConstactsName", "联系人名称");
			dicColumnsAlias.Add("ConstactsTel", "联系人手机");
			dicColumnsAlias.Add("ConstactsPhone", "联系人固定电话");
			dicColumnsAlias.Add("SubCompanyId", "上级承运商Id(无)");
			dicColumnsAlias.Add("PostalCode", "邮政编码");
			dicColumnsAlias.Add("Remark", "备注");
			// The caption records SynType as one of I, U or D; nothing in this class checks the
			// value.
			dicColumnsAlias.Add("SynType", "同步状态(I/U/D)");

			return dicColumnsAlias;
		}
		#endregion

	}//end Syn_CityList
}//end namespace
