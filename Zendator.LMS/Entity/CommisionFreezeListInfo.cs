/*
 * Holds one record that points to another row through the integer BillPkid. It carries two
 * mirrored groups of fields, Freeze* and UnFreeze*, each with a date, unit, department, operator
 * and memo, plus a free-text State. Unlike ClaimsInfo, its dates are DateTime?, so an unset date
 * stays null instead of becoming DateTime.MinValue. Every property is virtual for NHibernate
 * proxies and marked DataMember for DataContractSerializer. No member holds logic, so whether the
 * UnFreeze group is filled only after the Freeze group is up to callers.
 */
using System;
using MELNEMEX.Framework.ControlUtil;
using System.Runtime.Serialization;

namespace Zendator.LMS.Entity
{
	/// <summary>
	/// CommisionFreezeListInfo object for NHibernate mapped table 'LMS_CommisionFreezeList'.
	/// </summary>
	[DataContract]
	public class CommisionFreezeListInfo : BaseEntity
	{
        /// <summary>
        /// ID:DataBaseSchema.IDENTITY(int,0,1)                                                      
        /// </summary>
        private int m_ID = 0;

        /// <summary>
        /// Identity seeded at 0 and stepping by 1, the same scheme as ClaimsInfo, so 0 is both the
        /// start value of a new instance and the first value the database hands out.
        /// </summary>
        [DataMember]
        public virtual int ID
        {
            get { return this.m_ID; }
            set { this.m_ID = value; }
        }

		/// <summary>
		/// BillPkid:DataBaseSchema.INT(int,0,0)                                                     
        /// Comment('提成数据ID')                                                                
        /// </summary>
        private int m_BillPkid = 0;

        /// <summary>
        /// A non-nullable int, so an unset link reads 0, and the class does not check that any row
        /// with this value exists.
        /// </summary>
        [DataMember]
        public virtual int BillPkid
        {
            get { return this.m_BillPkid; }
            set { this.m_BillPkid = value; }
        }

		/// <summary>
		/// FreezeDate:DataBaseSchema.DATETIME(datetime,8,3) DEFAULT((getdate())) NULLABLE          
        /// Comment('暂缓执行日期')                                                              
        /// </summary>
        private DateTime? m_FreezeDate;

        /// <summary>
        /// The field starts null. The database applies the column's getdate() default only when an
        /// insert leaves the column out; if null is sent explicitly, the row keeps null and no date
        /// is filled in.
        /// </summary>
        [DataMember]
        public virtual DateTime? FreezeDate
        {
            get { return this.m_FreezeDate; }
            set { this.m_FreezeDate = value; }
        }

		/// <summary>
		/// FreezeUnit:DataBaseSchema.VARCHAR(nvarchar,50,0) NULLABLE                                
        /// Comment('暂缓执行单位ID')                                                            
        /// </summary>
        private string m_FreezeUnit;

        /// <summary>
        /// A string holding an identifier, so numeric and non-numeric IDs are both accepted without
        /// conversion.
        /// </summary>
        [DataMember]
        public virtual string FreezeUnit
        {
            get { return this.m_FreezeUnit; }
            set { this.m_FreezeUnit = value; }
        }

		/// <summary>
		/// FreezeDepartment:DataBaseSchema.VARCHAR(nvarchar,50,0) NULLABLE                          
        /// Comment('暂缓执行部门ID')                                                            
        /// </summary>
        private string m_FreezeDepartment;

        [DataMember]
        public virtual string FreezeDepartment
        {
            get { return this.m_FreezeDepartment; }
            set { this.m_FreezeDepartment = value; }
        }

		/// <summary>
		/// FreezeOper:DataBaseSchema.VARCHAR(nvarchar,50,0) NULLABLE                                
        /// Comment('暂缓执行操作人')                                                            
        /// </summary>
        private string m_FreezeOper;

        [DataMember]
        public virtual string FreezeOper
        {
            get { return this.m_FreezeOper; }
            set { this.m_FreezeOper = value; }
        }

		/// <summary>
		/// FreezeMemo:DataBaseSchema.VARCHAR(nvarchar,50,0) NULLABLE                                
        /// Comment('暂缓执行备注')                                                              
        /// </summary>
        private string m_FreezeMemo;

        [DataMember]
        public virtual string FreezeMemo
        {
            get { return this.m_FreezeMemo; }
            set { this.m_FreezeMemo = value; }
        }

		/// <summary>
		/// UnFreezeDate:DataBaseSchema.DATETIME(datetime,8,3) NULLABLE                              
        /// Comment('取消执行日期')                                                              
        /// </summary>
        private DateTime? m_UnFreezeDate;

        /// <summary>
        /// Has no column default, so it stays null until a caller assigns it. HasValue on the
        /// result tells whether a date was recorded.
        /// </summary>
        [DataMember]
        public virtual DateTime? UnFreezeDate
        {
            get { return this.m_UnFreezeDate; }
            set { this.m_UnFreezeDate = value; }
        }

		/// <summary>
		/// UnFreezeUnit:DataBaseSchema.VARCHAR(nvarchar,50,0) NULLABLE                              
        /// Comment('取消执行单位ID')                                                            
        /// </summary>
        private string m_UnFreezeUnit;

        [DataMember]
        public virtual string UnFreezeUnit
        {
            get { return this.m_UnFreezeUnit; }
            set { this.m_UnFreezeUnit = value; }
        }

		/// <summary>
		/// UnFreezeDepartment:DataBaseSchema.VARCHAR(nvarchar,50,0) NULLABLE                        
        /// Comment('取消执行部门ID')                                                            
        /// </summary>
        private string m_UnFreezeDepartment;

        [DataMember]
        public virtual string UnFreezeDepartment
        {
            get { return this.m_UnFreezeDepartment; }
            set { this.m_UnFreezeDepartment = value; }
        }

		/// <summary>
		/// UnFreezeOper:DataBaseSchema.VARCHAR(nvarchar,50,0) NULLABLE                              
        /// Comment('取消执行操作人')                                                            
        /// </summary>
        private string m_UnFreezeOper;

        [DataMember]
        public virtual string UnFreezeOper
        {
            get { return this.m_UnFreezeOper; }
            set { this.m_UnFreezeOper = value; }
        }

		/// <summary>
		/// UnFreezeMemo:DataBaseSchema.VARCHAR(nvarchar,50,0) NULLABLE                              
        /// Comment('取消执行备注')                                                              
        /// </summary>
        private string m_UnFreezeMemo;

        /// <summary>
        /// Like FreezeMemo, limited to 50 characters only by the column.
        /// </summary>
        [DataMember]
        public virtual string UnFreezeMemo
        {
            get { return this.m_UnFreezeMemo; }
            set { this.m_UnFreezeMemo = value; }
        }

		/// <summary>
		/// State:DataBaseSchema.VARCHAR(nvarchar,50,0) NULLABLE                                     
        /// Comment('状态')                                                                      
        /// </summary>
        private string m_State;

        /// <summary>
        /// Typed as string here, unlike the int State in ClaimsInfo, so comparisons against it are
        /// text comparisons and "0" differs from "00".
        /// </summary>
        [DataMember]
        public virtual string State
        {
            get { return this.m_State; }
            set { this.m_State = value; }
        }

	}
}
