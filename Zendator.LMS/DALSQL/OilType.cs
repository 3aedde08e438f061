/*
 * Maps oil-type rows of TT_OilType to OilTypeInfo and back, and leaves all querying and writing to
 * the generic base class. DataReaderToEntity reads each column by name into a new entity,
 * GetHashByEntity supplies the column-value pairs the base class writes, and GetColumnNameAlias
 * supplies Chinese captions keyed by column name.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Zendator.LMS.IDAL;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil;
using System.Collections;
using MELNEMEX.Framework.Commons;
using System.Data;
using System.Data.Common;
namespace Zendator.LMS.DALSQL
{
    /// <summary>
	/// OilType数据访问类:实现OilType的数据访问
	/// </summary>
    public class OilType : BaseDALSQL<OilTypeInfo>, IOilType
    {
        /// <summary>
        /// Returns a new instance on every read, so callers never share state.
        /// </summary>
        public static OilType Instance
        {
            get
            {
                return new OilType();
            }
        }
        #region 构造器
        /// <summary>
        /// TT_OilType is the table and ID is its key column.
        /// </summary>
        public OilType()
            : base("TT_OilType", "ID")
        { }
        #endregion

        #region BaseSQLDAL虚方法的实现[绑定实体与数据库访问的抽象方法的实现]
        /// <summary>
        /// 通过sqlDataReader返回实体bean
        /// </summary>
        protected override OilTypeInfo DataReaderToEntity(IDataReader dataReader)
        {
            OilTypeInfo model = new OilTypeInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            // Fills a fresh entity from the current row only; moving to the next row is left to
            // the caller of this method.
            model.ID = reader.GetInt32("ID");
            model.OilType = reader.GetString("OilType");
            model.Price = reader.GetDecimal("Price");
            model.Recorder = reader.GetString("Recorder");
            model.CreateTime = reader.GetDateTime("CreateTime");
            model.Remark = reader.GetString("Remark");
            model.State = reader.GetInt32("State");
            return model;
        }

        /// <summary>
        /// 把实体数据装载到Hash表中
        /// </summary>
        protected override Hashtable GetHashByEntity(OilTypeInfo obj)
        {
            OilTypeInfo objinfo = obj;
            Hashtable ht = new Hashtable();
            // ID is left out, so writes never set the key column; the other six keys match the
            // column names read in DataReaderToEntity.
            ht.Add("OilType", objinfo.OilType);
            ht.Add("Price", objinfo.Price);
            ht.Add("Recorder", objinfo.Recorder);
            ht.Add("CreateTime", objinfo.CreateTime);
            ht.Add("Remark", objinfo.Remark);
            ht.Add("State", objinfo.State);
            return ht;
        }

        /// <summary>
        /// 返回字段名别名信息
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // A new dictionary is built on each call, so a caller may change it without affecting
            // other callers.
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("ID", "序号");
            dict.Add("Type", "费用类型");
            dict.Add("Cost", "每天扣除金额");
            dict.Add("Object", "扣除对像(0--分公司；1-分部)");
            dict.Add("StartTime", "开始日期");
            dict.Add("EndTime", "截止日期");
            dict.Add("Recorder", "记录人");
            dict.Add("CreateTime", "记录日期");
            dict.Add("Remark", "备注");
            dict.Add("State", "状态");
            return dict;
        }
        #endregion
    }
}
