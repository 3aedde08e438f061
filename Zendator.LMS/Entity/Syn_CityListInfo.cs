/*
 * Holds one row linking a branch to its province, city and area, with its address, contacts,
 * owning sub-company, postal code, remark and a SynType marker. Apart from the integer ID, every
 * member is a string [DataMember] over a private field with no default. A new instance therefore
 * has every text field null and ID 0.
 */
using System.Runtime.Serialization;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
	/// <summary>
	/// Syn_CityList.
	/// 网点机构地区关系同步表实体.
	/// </summary>
    [DataContract]
    public class Syn_CityListInfo : BaseEntity
	{
        public Syn_CityListInfo()
        { }

		#region Model
		private int m_ID = 0;
		private string m_BranchId;
		private string m_BranchName;
		/// <summary>
		/// Province, city and area are separate string codes. Nothing here checks that the city
		/// lies in the province or the area in the city.
		/// </summary>
		private string m_ProvinceId;
		private string m_CityId;
		private string m_AreaId;
		private string m_Address;
		/// <summary>
		/// [DataMember] is given no Name, so the property names ConstactsName, ConstactsTel and
		/// ConstactsPhone are the serialized member names. Renaming them changes the data contract.
		/// </summary>
		private string m_ConstactsName;
		private string m_ConstactsTel;
		private string m_ConstactsPhone;
		private string m_SubCompanyId;
		/// <summary>
		/// The postal code is text, so leading zeros are kept.
		/// </summary>
		private string m_PostalCode;
		private string m_Remark;
		/// <summary>
		/// SynType is a free string; no set of allowed values is enforced here.
		/// </summary>
		private string m_SynType;


        [DataMember]
        public virtual int ID
		{
			set{ m_ID=value;}
			get{return m_ID;}
		}

		/// <summary>
		/// 网点编号
		/// </summary>
        [DataMember]
        public virtual string BranchId
		{
			set{ m_BranchId=value;}
			get{return m_BranchId;}
		}

		/// <summary>
		/// 网点名称
		/// </summary>
        [DataMember]
        public virtual string BranchName
		{
			set{ m_BranchName=value;}
			get{return m_BranchName;}
		}

		/// <summary>
		/// 省编号
		/// </summary>
        [DataMember]
        public virtual string ProvinceId
		{
			set{ m_ProvinceId=value;}
			get{return m_ProvinceId;}
		}

		/// <summary>
		/// 市编号
		/// </summary>
        [DataMember]
        public virtual string CityId
		{
			set{ m_CityId=value;}
			get{return m_CityId;}
		}

		/// <summary>
		/// 区
		/// </summary>
        [DataMember]
        public virtual string AreaId
		{
			set{ m_AreaId=value;}
			get{return m_AreaId;}
		}

		/// <summary>
		/// 地址
		/// </summary>
        [DataMember]
        public virtual string Address
		{
			set{ m_Address=value;}
			get{return m_Address;}
		}

		/// <summary>
		/// 网点联系人
		/// </summary>
        [DataMember]
        public virtual string ConstactsName
		{
			set{ m_ConstactsName=value;}
			get{return m_ConstactsName;}
		}

		/// <summary>
		/// 联系人
		/// </summary>
        [DataMember]
        public virtual string ConstactsTel
		{
			set{ m_ConstactsTel=value;}
			get{return m_ConstactsTel;}
		}

		/// <summary>
		/// 手机
		/// </summary>
        [DataMember]
        public virtual string ConstactsPhone
		{
			set{ m_ConstactsPhone=value;}
			get{return m_ConstactsPhone;}
		}

		/// <summary>
		/// 网点所属分公司编号
		/// </summary>
        [DataMember]
        public virtual string SubCompanyId
		{
			set{ m_SubCompanyId=value;}
			get{return m_SubCompanyId;}
		}

		/// <summary>
		/// 网点的邮政编号
		/// </summary>
        [DataMember]
        public virtual string PostalCode
		{
			set{ m_PostalCode=value;}
			get{return m_PostalCode;}
		}

		/// <summary>
		/// 备注
		/// </summary>
        [DataMember]
        public virtual string Remark
		{
			set{ m_Remark=value;}
			get{return m_Remark;}
		}

		/// <summary>
		/// 内部、标方
		/// </summary>
        [DataMember]
        public virtual string SynType
		{
			set{ m_SynType=value;}
			get{return m_SynType;}
		}

		#endregion Model

    }
}
