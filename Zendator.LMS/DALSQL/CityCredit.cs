/*
 * Maps rows of table TFin_CityCredit, keyed by ID, to and from CityCreditInfo for the shared SQL
 * data-access base. DataReaderToEntity reads one row into an entity. GetHashByEntity turns an
 * entity into a column-to-value table without ID. GetColumnNameAlias gives display captions for
 * the same five data columns. The methods share no state; using the same column names in all three
 * keeps reading, writing and captioning in step.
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
    /// CityCredit数据访问类:实现SQLServer数据库访问
    /// </summary>	
    public class CityCredit : BaseDALSQL<CityCreditInfo>, ICityCredit
    {
        public static CityCredit Instance
        {
            // A new object is returned on every access; nothing is cached.
            get { return new CityCredit(); }
        }

        public CityCredit()
            : base("TFin_CityCredit", "ID")
        {
        }

        #region 方法重写:DataReaderToEntity(dataReader)


        /// <summary>
        /// 重写:DataReaderToEntity
        /// </summary>
        /// <param name="dataReader">IDataReader</param>
        /// <returns>CityCreditInfo</returns>
        protected override CityCreditInfo DataReaderToEntity(IDataReader dataReader)
        {
            CityCreditInfo model = new CityCreditInfo();
            SmartDataReader sdr = new SmartDataReader(dataReader);
            // StationID is read as a string and the four amounts below as decimals; renaming a
            // column means changing it here, in GetHashByEntity and in GetColumnNameAlias.
            model.ID = sdr.GetInt32("ID");
            model.StationID = sdr.GetString("StationID");
            model.CreditLimit = sdr.GetDecimal("CreditLimit");
            model.CreditLimitAccrual = sdr.GetDecimal("CreditLimitAccrual");
            model.HaveCredit = sdr.GetDecimal("HaveCredit");
            model.CashAccount = sdr.GetDecimal("CashAccount");
            return model;
        }
        #endregion
        #region 方法重写:GetHashByEntity(t)
        //重新GetHashByEntity(t)方法
        protected override System.Collections.Hashtable GetHashByEntity(CityCreditInfo obj)
        {
            CityCreditInfo model = obj;
            // Hashtable.Add throws on a repeated key, so each column may appear only once; ID is
            // left out.
            Hashtable ht = new Hashtable();
            ht.Add("StationID", model.StationID);
            ht.Add("CreditLimit", model.CreditLimit);
            ht.Add("CreditLimitAccrual", model.CreditLimitAccrual);
            ht.Add("HaveCredit", model.HaveCredit);
            ht.Add("CashAccount", model.CashAccount);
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
            FieldAlias.Add("StationID", "网点编码");
            FieldAlias.Add("CreditLimit", "受信额度");
            FieldAlias.Add("CreditLimitAccrual", "计息受信额度");
            FieldAlias.Add("HaveCredit", "可用额度");
            FieldAlias.Add("CashAccount", "资金账户");
            return FieldAlias;
        }
        #endregion

    }
}
