/*
 * Maps rows of the TFin_ThirdModifyHK table to and from ThirdModifyHKInfo, and supplies display
 * captions for its columns. Each row records an old and a new commission amount on a bill, with
 * the applying station, the state and the audit date. The shared base class is given the table
 * name and ID as its key column, and it uses the overrides below when reading and writing rows. A
 * column therefore round-trips only if DataReaderToEntity and GetHashByEntity use the same name
 * for it.
 */
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Collections;
using System.Data.Common;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
using Zendator.LMS.BLL;




namespace Zendator.LMS.DALSQL
{
    public class ThirdModifyHK : BaseDALSQL<ThirdModifyHKInfo>, IThirdModifyHK, IBaseDAL<ThirdModifyHKInfo>
    {
        /// <summary>
        /// Each access builds a new instance, so no state is shared between callers.
        /// </summary>
        public static ThirdModifyHK Instance
        {
            get { return new ThirdModifyHK(); }
        }

        public ThirdModifyHK() : base("TFin_ThirdModifyHK", "ID") { }

        protected override ThirdModifyHKInfo DataReaderToEntity(IDataReader dataReader)
        {
            ThirdModifyHKInfo entity = new ThirdModifyHKInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);

            entity.ID = dr.GetInt32("ID");
            entity.BillPkid = dr.GetInt32("BillPkid");
            entity.OldCommision = dr.GetDecimal("OldCommision");
            entity.NewCommision = dr.GetDecimal("NewCommision");
            entity.AddTime = dr.GetDateTime("AddTime");
            entity.ApplyStation = dr.GetString("ApplyStation");
            entity.ApplyState = dr.GetString("ApplyState");
            entity.AuditDate = dr.GetDateTime("AuditDate");
            entity.Remark = dr.GetString("Remark");

            return entity;
        }

        /// <summary>
        /// ID is left out, so the column-value set built here never contains the key column. The
        /// other keys must match the column names read back in DataReaderToEntity.
        /// </summary>
        protected override Hashtable GetHashByEntity(ThirdModifyHKInfo obj)
        {
            ThirdModifyHKInfo entity = obj;
            Hashtable ht = new Hashtable();
            ht.Add("BillPkid", entity.BillPkid);
            ht.Add("OldCommision", entity.OldCommision);
            ht.Add("NewCommision", entity.NewCommision);
            ht.Add("AddTime", entity.AddTime);
            ht.Add("ApplyStation", entity.ApplyStation);
            ht.Add("ApplyState", entity.ApplyState);
            ht.Add("AuditDate", entity.AuditDate);
            ht.Add("Remark", entity.Remark);
            return ht;
        }
        

        /// <summary>
        /// The keys are the same eight column names that GetHashByEntity writes, and the values are
        /// the captions shown for them.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("BillPkid", "票号ID");
            dict.Add("OldCommision", "改前货款");
            dict.Add("NewCommision", "改后货款");
            dict.Add("AddTime", "申请时间");
            dict.Add("ApplyStation", "申请网点");
            dict.Add("ApplyState", "申请状态（已申请/已确认/已驳回)");
            dict.Add("AuditDate", "审核时间");
            dict.Add("Remark", "备注");
            return dict;
        }
    }
}
