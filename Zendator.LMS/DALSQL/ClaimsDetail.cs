/*
 * Maps rows of TC_ClaimsDetail, keyed by ID, to ClaimsDetailInfo objects and back.
 * DataReaderToEntity reads a row by column name, GetHashByEntity gives the column-to-value pairs
 * used for writes, and GetColumnNameAlias gives a Chinese label for each writable column.
 */
using MELNEMEX.Framework.ControlUtil;
using System.Data;
using System.Collections;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
using System.Collections.Generic;

namespace Zendator.LMS.DALSQL {
    public class ClaimsDetail : BaseDALSQL<ClaimsDetailInfo>, IClaimsDetail {
        /// <summary>
        /// Each read of this property builds a new object, so callers share no state through it.
        /// </summary>
        public static ClaimsDetail Instance {
            get{
                return new ClaimsDetail();
            }
        }
        public ClaimsDetail()
            : base("TC_ClaimsDetail", "ID") {
        }

        /// <summary>
        /// Column names must match the table exactly, including CliamsId as spelled, and a renamed
        /// column breaks both this read and the write hash below.
        /// </summary>
        protected override ClaimsDetailInfo DataReaderToEntity(IDataReader dataReader) {
            ClaimsDetailInfo entity = new ClaimsDetailInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
			entity.ID = dr.GetInt32("ID");
			entity.CliamsId = dr.GetInt32("CliamsId");
			entity.DutyType = dr.GetString("DutyType");
			entity.DutyId = dr.GetString("DutyId");
			entity.DutyName = dr.GetString("DutyName");
			entity.DutyCost = dr.GetDecimal("DutyCost");
			entity.SortCenter = dr.GetString("SortCenter");
			entity.DutyPerson = dr.GetString("DutyPerson");
			entity.SortCenterName = dr.GetString("SortCenterName");
			entity.DutyPersonName = dr.GetString("DutyPersonName");
            return entity;
        }

        /// <summary>
        /// ID is left out of the hash, so writes never set the key column that is passed to the
        /// base.
        /// </summary>
        protected override Hashtable GetHashByEntity(ClaimsDetailInfo obj) {
            ClaimsDetailInfo entity = obj;
            Hashtable ht = new Hashtable();
			ht.Add("CliamsId",entity.CliamsId);
			ht.Add("DutyType",entity.DutyType);
			ht.Add("DutyId",entity.DutyId);
			ht.Add("DutyName",entity.DutyName);
			ht.Add("DutyCost",entity.DutyCost);
			ht.Add("SortCenter",entity.SortCenter);
			ht.Add("DutyPerson",entity.DutyPerson);
			ht.Add("SortCenterName",entity.SortCenterName);
			ht.Add("DutyPersonName",entity.DutyPersonName);
            return ht;
        }

        /// <summary>
        /// The keys are the same as the hash keys above, one label for each writable column.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias() {
            Dictionary<string, string> alias = new Dictionary<string, string>();
			alias.Add("CliamsId","报案ID");
			alias.Add("DutyType","责任方");
			alias.Add("DutyId","责任单位编号");
			alias.Add("DutyName","责任单位名称");
			alias.Add("DutyCost","责任金额");
			alias.Add("SortCenter","分拣中心编码");
			alias.Add("DutyPerson","责任人工号");
			alias.Add("SortCenterName","分拣中心名称");
			alias.Add("DutyPersonName","责任人姓名");
            return alias;
        }
    }
}
