/*
 * Maps rows of TFin_StationPriceDiscountSet to StationPriceDiscountSetInfo objects and back. Each
 * row is a discount record with a target type and code, a ratio, a start and end date, an
 * operator, a remark, a line and audit details. The base class calls DataReaderToEntity when it
 * reads a row and GetHashByEntity when it writes one, and GetColumnNameAlias gives captions for
 * the same columns. This class defines no queries of its own, so reads and writes go through the
 * inherited BaseDALSQL operations.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 工具类。
    /// </summary>
    public class StationPriceDiscountSet : BaseDALSQL<StationPriceDiscountSetInfo>, IStationPriceDiscountSet
    {
        #region Instance

        /// <summary>
        /// Each access constructs a new instance rather than reusing one.
        /// </summary>
        public static StationPriceDiscountSet Instance
        {
            get { return new StationPriceDiscountSet(); }
        }

        /// <summary>
        /// Binds this class to TFin_StationPriceDiscountSet with ID as the key column.
        /// </summary>
        public StationPriceDiscountSet()
            : base("TFin_StationPriceDiscountSet", "ID")
        {
        }

        #endregion

        #region
        /// <summary>
        /// 把IDataReader转换为实体对象
        /// </summary>
        /// <param name="dataReader"></param>
        /// <returns></returns>
        protected override StationPriceDiscountSetInfo DataReaderToEntity(IDataReader dataReader)
        {
            StationPriceDiscountSetInfo entity = new StationPriceDiscountSetInfo();

            
            // Columns are read by name through the wrapper, so the mapping does not depend on
            // column order.
            SmartDataReader odr = new SmartDataReader(dataReader);



            // ID is read here but never written back, because it is the key column given to the
            // base class.
            entity.ID = odr.GetInt32("ID");
            entity.ObjType = odr.GetString("ObjType"); //打折对象
            entity.ObjID = odr.GetString("ObjID"); //对象编码
            entity.DiscountRatio = odr.GetDecimal("DiscountRatio"); //打折率
            // The start and end dates are read independently; this mapping does not enforce any
            // order between them.
            entity.DisBeginDate = odr.GetDateTime("DisBeginDate"); //打折开始日期
            entity.DisEndDate = odr.GetDateTime("DisEndDate"); //打折截止日期
            entity.OperName = odr.GetString("OperName"); //操作人
            entity.OperDate = odr.GetDateTime("OperDate"); //操作日期
            entity.Remark = odr.GetString("Remark"); //备注
            entity.DiscountStation = odr.GetString("DiscountStation"); //打折线路
            // The audit fields are read alongside the discount data, so an entity loaded here
            // carries its current audit state.
            entity.AuditState = odr.GetString("AuditState"); //审核状态
            entity.AuditDate = odr.GetDateTime("AuditDate"); //审核日期
            entity.Auditer = odr.GetString("Auditer"); //审核人

            return entity;
        }

        /// <summary>
        /// 把实体对象转换为Hashtable
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override Hashtable GetHashByEntity(StationPriceDiscountSetInfo obj)
        {
            StationPriceDiscountSetInfo entity = obj;
            Hashtable ht = new Hashtable();



            // The audit fields are included here as well, so the hashtable passed to the base
            // class carries them exactly as the entity holds them.
            ht.Add("ObjType", entity.ObjType); //打折对象
            ht.Add("ObjID", entity.ObjID); //对象编码
            ht.Add("DiscountRatio", entity.DiscountRatio); //打折率
            ht.Add("DisBeginDate", entity.DisBeginDate); //打折开始日期
            ht.Add("DisEndDate", entity.DisEndDate); //打折截止日期
            ht.Add("OperName", entity.OperName); //操作人
            ht.Add("OperDate", entity.OperDate); //操作日期
            ht.Add("Remark", entity.Remark); //备注
            ht.Add("DiscountStation", entity.DiscountStation); //打折线路
            ht.Add("AuditState", entity.AuditState); //审核状态
            ht.Add("AuditDate", entity.AuditDate); //审核日期
            ht.Add("Auditer", entity.Auditer); //审核人
            return ht;
        }

        /// <summary>
        /// 字段别名
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // The caption keys match the hashtable keys one for one, so every writable column has
            // a display name.
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("ObjType", "打折对象");
            dict.Add("ObjID", "对象编码");
            dict.Add("DiscountRatio", "打折率");
            dict.Add("DisBeginDate", "打折开始日期");
            dict.Add("DisEndDate", "打折截止日期");
            dict.Add("OperName", "操作人");
            dict.Add("OperDate", "操作日期");
            dict.Add("Remark", "备注");
            dict.Add("DiscountStation", "打折线路");
            dict.Add("AuditState", "审核状态");
            dict.Add("AuditDate", "审核日期");
            dict.Add("Auditer", "审核人");

            return dict;
        }
        #endregion
    }
}
