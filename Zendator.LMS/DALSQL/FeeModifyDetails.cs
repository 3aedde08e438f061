/*
 * Maps rows of table TFin_FeeModifyDetails, keyed by ID, to and from FeeModifyDetailsInfo for the
 * shared SQL data-access base. Each row records one change to a fee on a bill, holding the bill's
 * integer ID, the station affected, the fee type, the date, the amounts before and after, the
 * difference and the operator. DataReaderToEntity reads a row. GetHashByEntity writes the nine
 * data columns without ID. GetColumnNameAlias captions them.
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
    /// FeeModifyDetails数据访问类:实现SQLServer数据库访问
    /// </summary>	
    public class FeeModifyDetails : BaseDALSQL<FeeModifyDetailsInfo>, IFeeModifyDetails
    {
        public static FeeModifyDetails Instance
        {
            // A new object is returned on every access; nothing is cached.
            get { return new FeeModifyDetails(); }
        }

        public FeeModifyDetails()
            : base("TFin_FeeModifyDetails", "ID")
        {
        }

        #region 方法重写:DataReaderToEntity(dataReader)


        /// <summary>
        /// 重写:DataReaderToEntity
        /// </summary>
        /// <param name="dataReader">IDataReader</param>
        /// <returns>FeeModifyDetailsInfo</returns>
        protected override FeeModifyDetailsInfo DataReaderToEntity(IDataReader dataReader)
        {
            FeeModifyDetailsInfo model = new FeeModifyDetailsInfo();
            SmartDataReader sdr = new SmartDataReader(dataReader);
            model.ID = sdr.GetInt32("ID");
            model.BillPkid = sdr.GetInt32("BillPkid");
            model.StationID = sdr.GetString("StationID");
            // FeeType is a one-letter code; its caption lists Y for freight, H for goods payment,
            // S for delivery fee and P for settlement method.
            model.FeeType = sdr.GetString("FeeType");
            model.ModifyDate = sdr.GetDateTime("ModifyDate");
            model.OldFee = sdr.GetDecimal("OldFee");
            model.NewFee = sdr.GetDecimal("NewFee");
            // ChangeFee is copied as stored; nothing here computes it from OldFee and NewFee.
            model.ChangeFee = sdr.GetDecimal("ChangeFee");
            model.Remark = sdr.GetString("Remark");
            model.OperName = sdr.GetString("OperName");
            return model;
        }
        #endregion
        #region 方法重写:GetHashByEntity(t)
        //重新GetHashByEntity(t)方法
        protected override System.Collections.Hashtable GetHashByEntity(FeeModifyDetailsInfo obj)
        {
            FeeModifyDetailsInfo model = obj;
            // ID is not added; each of the nine columns appears once, since Hashtable.Add rejects
            // a repeated key.
            Hashtable ht = new Hashtable();
            ht.Add("BillPkid", model.BillPkid);
            ht.Add("StationID", model.StationID);
            ht.Add("FeeType", model.FeeType);
            ht.Add("ModifyDate", model.ModifyDate);
            ht.Add("OldFee", model.OldFee);
            ht.Add("NewFee", model.NewFee);
            ht.Add("ChangeFee", model.ChangeFee);
            ht.Add("Remark", model.Remark);
            ht.Add("OperName", model.OperName);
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
            FieldAlias.Add("BillPkid", "票号ID");
            // The caption warns that the affected station needs care when the settlement method
            // changes, which is the P fee type.
            FieldAlias.Add("StationID", "受影响网点（注意改结算方式）");
            FieldAlias.Add("FeeType", "费用类型(Y运费/H货款/S送货费/P结算方式)");
            FieldAlias.Add("ModifyDate", "修改日期");
            FieldAlias.Add("OldFee", "改前金额");
            FieldAlias.Add("NewFee", "改后金额");
            FieldAlias.Add("ChangeFee", "金额变化");
            FieldAlias.Add("Remark", "备注");
            FieldAlias.Add("OperName", "修改人");
            return FieldAlias;
        }
        #endregion

    }
}
