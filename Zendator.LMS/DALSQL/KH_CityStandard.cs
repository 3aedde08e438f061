/*
 * Maps each station's yearly task targets, split by month, between T_KH_CityStandard and
 * KH_CityStandardInfo objects. GetCityStandard runs p_GetCityStandard with quoted station, type
 * and year arguments and returns the rows as a DataTable. SetStationTask saves a batch of targets
 * in one transaction. For each item it updates the row that matches the item's station and year,
 * or inserts a new row, so the whole batch is written or none of it is. EscapeSql is applied to
 * string values before they are placed inside quotes in these SQL texts.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;

namespace Zendator.LMS.DALSQL
{
	/// <summary>
	/// 网点年任务目标分解表
	/// </summary>
	public class KH_CityStandard : MELNEMEX.Framework.ControlUtil.BaseDALSQL<Zendator.LMS.Entity.KH_CityStandardInfo>, Zendator.LMS.IDAL.IKH_CityStandard
	{
        public static Zendator.LMS.DALSQL.KH_CityStandard Instance
        {
            get { return new Zendator.LMS.DALSQL.KH_CityStandard(); }
        }

        public KH_CityStandard()
            : base("T_KH_CityStandard", "ID")
		{
		}

        protected override Zendator.LMS.Entity.KH_CityStandardInfo DataReaderToEntity(IDataReader dataReader)
        {
            MELNEMEX.Framework.Commons.SmartDataReader dr = new MELNEMEX.Framework.Commons.SmartDataReader(dataReader);
            Zendator.LMS.Entity.KH_CityStandardInfo obj = new Zendator.LMS.Entity.KH_CityStandardInfo();

			obj.ID = dr.GetInt32("ID");
			
            obj.StationID = dr.GetString("StationID");
			
            obj.SType = dr.GetString("SType");
			
            obj.IsOutside = dr.GetString("IsOutside");
			
            obj.Year = dr.GetInt32("Year");
			
            obj.Month1Task = dr.GetDecimal("Month1Task");
			
            obj.Month2Task = dr.GetDecimal("Month2Task");
			
            obj.Month3Task = dr.GetDecimal("Month3Task");
			
            obj.Month4Task = dr.GetDecimal("Month4Task");
			
            obj.Month5Task = dr.GetDecimal("Month5Task");
			
            obj.Month6Task = dr.GetDecimal("Month6Task");
			
            obj.Month7Task = dr.GetDecimal("Month7Task");
			
            obj.Month8Task = dr.GetDecimal("Month8Task");
			
            obj.Month9Task = dr.GetDecimal("Month9Task");
			
            obj.Month10Task = dr.GetDecimal("Month10Task");
			
            obj.Month11Task = dr.GetDecimal("Month11Task");
			
            obj.Month12Task = dr.GetDecimal("Month12Task");
			
            return obj;
        }
	
		protected override Hashtable GetHashByEntity(Zendator.LMS.Entity.KH_CityStandardInfo obj)
		{
			Zendator.LMS.Entity.KH_CityStandardInfo _obj = obj;
			Hashtable hash = new Hashtable();

            // ID is kept out; the other sixteen columns are written: station, type, outside flag,
            // year and the twelve monthly tasks.
            hash.Add("StationID", _obj.StationID);
            hash.Add("SType", _obj.SType);
            hash.Add("IsOutside", _obj.IsOutside);
            hash.Add("Year", _obj.Year);
            hash.Add("Month1Task", _obj.Month1Task);
            hash.Add("Month2Task", _obj.Month2Task);
            hash.Add("Month3Task", _obj.Month3Task);
            hash.Add("Month4Task", _obj.Month4Task);
            hash.Add("Month5Task", _obj.Month5Task);
            hash.Add("Month6Task", _obj.Month6Task);
            hash.Add("Month7Task", _obj.Month7Task);
            hash.Add("Month8Task", _obj.Month8Task);
            hash.Add("Month9Task", _obj.Month9Task);
            hash.Add("Month10Task", _obj.Month10Task);
            hash.Add("Month11Task", _obj.Month11Task);
            hash.Add("Month12Task", _obj.Month12Task);
			
			return hash;
		}
		
		public override System.Collections.Generic.Dictionary<string, string> GetColumnNameAlias()
        {
            System.Collections.Generic.Dictionary<string, string> _alias = new System.Collections.Generic.Dictionary<string, string>();
            _alias.Add("StationID", "");
            _alias.Add("SType", "");
            _alias.Add("IsOutside", "");
            _alias.Add("Year", "");
            _alias.Add("Month1Task", "");
            _alias.Add("Month2Task", "");
            _alias.Add("Month3Task", "");
            _alias.Add("Month4Task", "");
            _alias.Add("Month5Task", "");
            _alias.Add("Month6Task", "");
            _alias.Add("Month7Task", "");
            _alias.Add("Month8Task", "");
            _alias.Add("Month9Task", "");
            _alias.Add("Month10Task", "");
            _alias.Add("Month11Task", "");
            _alias.Add("Month12Task", "");
            return _alias;
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal; for example
        /// a'b becomes a''b. A null input returns null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public DataTable GetCityStandard(string StationID,string Stype,string EBelong,string year)
        {
            // Each argument sits inside its own quotes, so station S1 and type T produce exec
            // p_GetCityStandard 'S1','T', followed by the quoted year.
            return this.SqlTable(string.Format( @"exec p_GetCityStandard '{0}','{1}','{2}'",EscapeSql(StationID),EscapeSql(Stype),EscapeSql(year)));
        }

        /// <summary>
        /// 设置任务分解量
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool SetStationTask(List<Zendator.LMS.Entity.KH_CityStandardInfo> list)
        {
            // Every lookup, update and insert below passes this transaction, so they commit
            // together or are rolled back together.
            System.Data.Common.DbTransaction trans = CreateTransaction();
            try
            {
                // An empty list commits nothing and returns true; a null list throws inside the
                // try and so returns false after rollback.
                foreach (var item in list)
                {
                    // The match key is station plus year; Year is an int, so it is concatenated
                    // without escaping.
                    var _item = this.FindSingle("StationID='"+EscapeSql(item.StationID)+"' and Year='"+item.Year+"'", trans);
                    if (null != _item)
                    {
                        // The found row's ID is copied onto the caller's item, so after an update
                        // the passed-in object carries the stored key.
                        item.ID = _item.ID;
                        if (!this.Update(item, item.ID, trans))
                        {
                            // A false result from Update or Insert becomes an exception, so the
                            // single catch below handles it like any other failure.
                            throw new Exception();
                        }
                    }
                    else
                    {
                        if (!this.Insert(item, trans))
                        {
                            throw new Exception();
                        }
                    }
                }
                trans.Commit();
                return true;
            }
            catch (Exception)
            {
                // Any exception undoes every write made so far in the batch, and the caller sees
                // only a false return.
                trans.Rollback();
                return false;
            }
            finally
            {
                // Runs after both commit and rollback and releases the transaction on either path.
                if (null != trans)
                    trans.Dispose();
            }
        }
	}
}
