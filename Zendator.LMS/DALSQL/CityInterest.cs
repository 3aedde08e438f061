/*
 * Maps rows of table TM_CityInterest, keyed by ID, to and from CityInterestInfo for the shared SQL
 * data-access base. DataReaderToEntity reads one row into an entity. GetHashByEntity turns an
 * entity into a column-to-value table that omits ID. GetColumnNameAlias captions the same seven
 * data columns. The overrides hold no state, so only the column names tie them together, and these
 * must match the table.
 */
using System;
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
    /// CityInterest数据访问类:实现SQLServer数据库访问
    /// </summary>	
    public class CityInterest : BaseDALSQL<CityInterestInfo>, ICityInterest
    {
        public static CityInterest Instance
        {
            // A new object is returned on every access; nothing is cached.
            get { return new CityInterest(); }
        }

        public CityInterest()
            : base("TM_CityInterest", "ID")
        {
        }

        #region 方法重写:DataReaderToEntity(dataReader)


        /// <summary>
        /// 重写:DataReaderToEntity
        /// </summary>
        /// <param name="dataReader">IDataReader</param>
        /// <returns>CityInterestInfo</returns>
        protected override CityInterestInfo DataReaderToEntity(IDataReader dataReader)
        {
            CityInterestInfo model = new CityInterestInfo();
            SmartDataReader sdr = new SmartDataReader(dataReader);
            model.ID = sdr.GetInt32("ID");
            model.StationID = sdr.GetString("StationID");
            // Type holds a one-letter code; its caption gives R as cash interest with a positive
            // amount and C as interest on the credit limit with a negative amount.
            model.Type = sdr.GetString("Type");
            model.InterestDate = sdr.GetDateTime("InterestDate");
            model.Principal = sdr.GetDecimal("Principal");
            model.Interest = sdr.GetDecimal("Interest");
            model.HadMemory = sdr.GetString("HadMemory");
            model.MemoryTime = sdr.GetDateTime("MemoryTime");
            return model;
        }
        #endregion
        #region 方法重写:GetHashByEntity(t)
        //重新GetHashByEntity(t)方法
        protected override System.Collections.Hashtable GetHashByEntity(CityInterestInfo obj)
        {
            CityInterestInfo model = obj;
            // ID is not put in the table; the other seven columns appear once each, since
            // Hashtable.Add rejects a repeated key.
            Hashtable ht = new Hashtable();
            ht.Add("StationID", model.StationID);
            ht.Add("Type", model.Type);
            ht.Add("InterestDate", model.InterestDate);
            ht.Add("Principal", model.Principal);
            ht.Add("Interest", model.Interest);
            ht.Add("HadMemory", model.HadMemory);
            ht.Add("MemoryTime", model.MemoryTime);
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
            FieldAlias.Add("StationID", "网点编号");
            FieldAlias.Add("Type", "R为现金利息，利息为正；C为限额计息，利息为负");
            FieldAlias.Add("InterestDate", "计息日期");
            // The caption says Principal is taken from the interest-bearing limit and deposit of
            // the credit table.
            FieldAlias.Add("Principal", "本金(受信表中的计息限额和计息存款)");
            FieldAlias.Add("Interest", "利息");
            FieldAlias.Add("HadMemory", "已转存");
            FieldAlias.Add("MemoryTime", "转存时间");
            return FieldAlias;
        }
        #endregion

    }
}
