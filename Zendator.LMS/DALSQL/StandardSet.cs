/*
 * Maps rows of TSTD_StandardSet to StandardSetInfo entities and back, and adds a batch save; each
 * row holds a type, a month, an amount, a day count, a daily figure and a multiple.
 * InsertOrUpdateSet writes a whole list in one transaction, either inserting every item or
 * updating every item by its ID. The list is therefore saved completely or not at all.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.DALSQL
{
     public class StandardSet : BaseDALSQL<StandardSetInfo>, IStandardSet
     {
        public static StandardSet Instance
        {
            get
            {
                return new StandardSet();
            }
        }
        public StandardSet()
            : base("TSTD_StandardSet", "ID")
        {
        }

        /// <summary>
        /// MonthDays is read as an integer and StandardMonth as a string, not a date; the reader
        /// must already be on the row.
        /// </summary>
        protected override StandardSetInfo DataReaderToEntity(IDataReader dataReader)
        {
            StandardSetInfo info = new StandardSetInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetInt32("ID");
            info.StandardType = reader.GetString("StandardType");
            info.StandardMonth = reader.GetString("StandardMonth");
            info.StandardMoney = reader.GetDecimal("StandardMoney");
            info.MonthDays = reader.GetInt32("MonthDays");
            info.DayStandard = reader.GetDecimal("DayStandard");
            info.MoneyMultiple = reader.GetDecimal("MoneyMultiple");
            return info;
        }

        protected override System.Collections.Hashtable GetHashByEntity(StandardSetInfo obj)
        {
            StandardSetInfo info = obj;
            Hashtable ht = new Hashtable();
            ht.Add("StandardType", info.StandardType);
            ht.Add("StandardMonth", info.StandardMonth);
            ht.Add("StandardMoney", info.StandardMoney);
            ht.Add("MonthDays", info.MonthDays);
            ht.Add("DayStandard", info.DayStandard);
            ht.Add("MoneyMultiple", info.MoneyMultiple);
            return ht;
        }
        
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> list = new Dictionary<string, string>();
            list.Add("StandardType","指标类型");
            list.Add("StandardMonth","指标月份");
            list.Add("StandardMoney","指标金额");
            list.Add("MonthDays","天数");
            list.Add("DayStandard","天指标");
            list.Add("MoneyMultiple","货款倍数");
            return list;
        }

        /// <summary>
        /// IsInsert chooses the operation for the whole list, so a list mixing new and existing
        /// rows must be split into two calls. An empty list commits an empty transaction and
        /// returns true; a null list throws inside the try, so the method rolls back and returns
        /// false.
        /// </summary>
        public bool InsertOrUpdateSet(List<StandardSetInfo> list, bool IsInsert)
        {
            DbTransaction tran = this.CreateTransaction();
            try
            {
                if (IsInsert)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        StandardSet.Instance.Insert(list[i],tran);
                    }
                }
                else
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        // Example: with three items, if the third update throws, the rollback also
                        // undoes the first two and the method returns false.
                        StandardSet.Instance.Update(list[i], list[i].ID, tran);
                    }
                }
                tran.Commit();
                return true;
            }
            catch (Exception)
            {
                tran.Rollback();
                return false;
            }
            finally
            {
                // Disposes the transaction after either commit or rollback; CreateTransaction runs
                // before the try, so if it fails, its exception leaves the method.
                if (tran != null)
                    tran.Dispose();
            }

        }
    }
}
