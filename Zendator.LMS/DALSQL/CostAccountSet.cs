/*
 * Maps rows of the TFin_CostAccountSet table, keyed by ID, to CostAccountSetInfo objects and back
 * for the BaseDALSQL data layer. By their labels, each row is a cost setting: a daily amount, the
 * object and stations it applies to, a start and end date, who recorded it and when, and subject
 * and accounting codes. DataReaderToEntity fills an entity from a row, GetHashByEntity produces
 * column/value pairs from an entity, and GetColumnNameAlias gives display labels for the columns.
 */
using System;
using System.Text;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pagination;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.IDAL;
using Zendator.LMS.Entity;

namespace Zendator.LMS.DALSQL
{
    /// <summary> 
    /// 费用账户设置表(CostAccountSet)数据操作实现类 
    /// </summary> 
    public class CostAccountSet : BaseDALSQL<CostAccountSetInfo>, ICostAccountSet
    {
        /// <summary>
        /// 单例模式
        /// </summary>
        public static CostAccountSet Instance
        {
            // A new CostAccountSet is built on every read; nothing is cached.
            get { return new CostAccountSet(); }

        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public CostAccountSet()
            : base("TFin_CostAccountSet", "ID")
        {
        }

        /// <summary>
        /// 由dataReader生成实体对象
        /// </summary>
        protected override CostAccountSetInfo DataReaderToEntity(IDataReader dataReader)
        {
            CostAccountSetInfo entity = new CostAccountSetInfo();
            SmartDataReader sdr = new SmartDataReader(dataReader);
            entity.ID = sdr.GetInt32("ID");
            entity.Type = sdr.GetString("Type");
            // Cost is read as a decimal, matching the per-day deduction amount named in the alias
            // list.
            entity.Cost = sdr.GetDecimal("Cost");
            entity.Object = sdr.GetString("Object");
            entity.StationList = sdr.GetString("StationList");
            entity.StationListName = sdr.GetString("StationListName");
            // StartTime and EndTime bound the period the setting covers, according to their
            // labels.
            entity.StartTime = sdr.GetDateTime("StartTime");
            entity.EndTime = sdr.GetDateTime("EndTime");
            entity.Recorder = sdr.GetString("Recorder");
            entity.CreateTime = sdr.GetDateTime("CreateTime");
            entity.Remark = sdr.GetString("Remark");
            entity.KMcode = sdr.GetString("KMcode");
            entity.FeeType = sdr.GetString("FeeType");
            entity.CostType = sdr.GetString("CostType");
            return entity;
        }

        /// <summary>
        /// 根据实体返回哈希
        /// </summary>
        protected override Hashtable GetHashByEntity(CostAccountSetInfo obj)
        {
            CostAccountSetInfo entity = obj;
            Hashtable ht = new Hashtable();
            // ID is left out. The other thirteen columns are written under the same names the
            // reader uses, with Cost kept as a decimal and the three dates as DateTime values.
            ht.Add("Type", entity.Type);
            ht.Add("Cost", entity.Cost);
            ht.Add("Object", entity.Object);
            ht.Add("StationList", entity.StationList);
            ht.Add("StationListName", entity.StationListName);
            ht.Add("StartTime", entity.StartTime);
            ht.Add("EndTime", entity.EndTime);
            ht.Add("Recorder", entity.Recorder);
            ht.Add("CreateTime", entity.CreateTime);
            ht.Add("Remark", entity.Remark);
            ht.Add("KMcode", entity.KMcode);
            ht.Add("FeeType", entity.FeeType);
            ht.Add("CostType", entity.CostType);
            return ht;
        }

        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            // Unlike the hash, this list includes ID, labelled as a sequence number, so it covers
            // all fourteen columns.
            dictionary.Add("ID", "序号");
            dictionary.Add("Type", "费用类型");
            dictionary.Add("Cost", "每天扣除金额");
            // The label documents the codes for Object: 0 for a branch company and 1 for a
            // sub-branch.
            dictionary.Add("Object", "扣除对像(0--分公司；1-分部)");
            dictionary.Add("StationList", "扣除网点");
            dictionary.Add("StationListName", "扣除网点名称");
            dictionary.Add("StartTime", "开始日期");
            dictionary.Add("EndTime", "截止日期");
            dictionary.Add("Recorder", "记录人");
            dictionary.Add("CreateTime", "记录日期");
            dictionary.Add("Remark", "备注");
            dictionary.Add("KMcode", "科目代码");
            dictionary.Add("FeeType", "费用类型");
            dictionary.Add("CostType", "记账类型");
            return dictionary;
        }
    }
}
