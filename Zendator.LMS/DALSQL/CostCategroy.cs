/*
 * Maps rows of table TFin_CostCategroy, keyed by ID, to and from CostCategroyInfo for the shared
 * SQL data-access base. DataReaderToEntity reads one row into an entity. GetHashByEntity turns an
 * entity into a column-to-value table without ID. GetColumnNameAlias captions the same seven data
 * columns. The captions call Code the fee code and PCode the parent node, so categories link into
 * a tree through these two strings.
 */
using System.Data;
using System.Collections.Generic;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
using System.Collections;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// CostCategroy数据访问类:实现SQLServer数据库访问
    /// </summary>	
    public class CostCategroy : BaseDALSQL<CostCategroyInfo>, ICostCategroy
    {
        public static CostCategroy Instance
        {
            // A new object is returned on every access; nothing is cached.
            get { return new CostCategroy(); }
        }

        public CostCategroy()
            : base("TFin_CostCategroy", "ID")
        {
        }

        #region 方法重写:DataReaderToEntity(dataReader)


        /// <summary>
        /// 重写:DataReaderToEntity
        /// </summary>
        /// <param name="dataReader">IDataReader</param>
        /// <returns>CostCategroyInfo</returns>
        protected override CostCategroyInfo DataReaderToEntity(IDataReader dataReader)
        {
            CostCategroyInfo model = new CostCategroyInfo();
            SmartDataReader sdr = new SmartDataReader(dataReader);
            model.ID = sdr.GetInt32("ID");
            model.HQStationID = sdr.GetString("HQStationID");
            model.Code = sdr.GetString("Code");
            model.Name = sdr.GetString("Name");
            // PCode holds the Code of the parent category, per its caption.
            model.PCode = sdr.GetString("PCode");
            // IsFixed and IsValid are flags kept as strings, not booleans, so their values are
            // whatever the table stores.
            model.IsFixed = sdr.GetString("IsFixed");
            model.Remark = sdr.GetString("Remark");
            model.IsValid = sdr.GetString("IsValid");
            return model;
        }
        #endregion
        #region 方法重写:GetHashByEntity(t)
        //重新GetHashByEntity(t)方法
        protected override System.Collections.Hashtable GetHashByEntity(CostCategroyInfo obj)
        {
            CostCategroyInfo model = obj;
            // ID is left out; each of the seven columns is added once, as Hashtable.Add throws on
            // a repeated key.
            Hashtable ht = new Hashtable();
            ht.Add("HQStationID", model.HQStationID);
            ht.Add("Code", model.Code);
            ht.Add("Name", model.Name);
            ht.Add("PCode", model.PCode);
            ht.Add("IsFixed", model.IsFixed);
            ht.Add("Remark", model.Remark);
            ht.Add("IsValid", model.IsValid);
            return ht;
        }
        #endregion

        #region 方法重写:列名称与列说明的键值列表:GetColumnNameAlias()
        /// <summary>
        /// 重写:列名称与列说明的键值列表
        /// </summary>
        /// <returns>列名称与列说明的键值列表</returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> FieldAlias = new Dictionary<string, string>();
            FieldAlias.Add("HQStationID", "所属分拣中心");
            FieldAlias.Add("Code", "费用编码");
            FieldAlias.Add("Name", "费用名称");
            FieldAlias.Add("PCode", "父节点");
            FieldAlias.Add("IsFixed", "是否内置");
            FieldAlias.Add("Remark", "说明");
            FieldAlias.Add("IsValid", "是否有效");
            return FieldAlias;
        }
        #endregion

    }
}
