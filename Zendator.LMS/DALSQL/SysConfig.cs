/*
 * Reads and writes TM_SysConfig rows as SysConfigInfo objects through BaseDALSQL and adds two
 * lookups by configuration name. GetSysConfigList runs its own SQL and turns the matching ConValue
 * column into list items headed by a blank entry. GetSysConfigMList goes through the base Find and
 * returns whole entities ordered by ID. Both double single quotes in the name before putting it
 * into the SQL text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.DALSQL
{
	public class SysConfig: BaseDALSQL<SysConfigInfo>,ISysConfig
	{
		public static SysConfig Instance
		{
			get { return new SysConfig(); }
		}

		public SysConfig():base("TM_SysConfig","ID")
		{
		}

		protected override SysConfigInfo DataReaderToEntity(IDataReader dataReader)
		{
			SysConfigInfo entityObj=new SysConfigInfo();
			SmartDataReader reader=new SmartDataReader(dataReader);
			entityObj.ID = reader.GetInt32("ID");			
			entityObj.ConName = reader.GetString("ConName");			
			entityObj.ConValue = reader.GetString("ConValue");			
			entityObj.Memo = reader.GetString("Memo");			
			entityObj.IsUse = reader.GetString("IsUse");			
			entityObj.Default = reader.GetString("Default");			
			entityObj.Remark = reader.GetString("Remark");			
			entityObj.Description = reader.GetString("Description");			
			return entityObj;
		}
		
		protected override Hashtable GetHashByEntity(SysConfigInfo obj)
		{
			SysConfigInfo entityObj=obj;
			Hashtable hash=new Hashtable();
			hash.Add("ConName",entityObj.ConName);
			hash.Add("ConValue",entityObj.ConValue);
			hash.Add("Memo",entityObj.Memo);
			hash.Add("IsUse",entityObj.IsUse);
			hash.Add("Default",entityObj.Default);
			hash.Add("Remark",entityObj.Remark);
			hash.Add("Description",entityObj.Description);
			return hash;
		}
		
		
		public override Dictionary<string, string> GetColumnNameAlias()
		{
			 Dictionary<string,string> dict=new Dictionary<string, string>();
			dict.Add("ConName","配置项");	
			dict.Add("ConValue","项值");	
			dict.Add("Memo","项名称");	
			dict.Add("IsUse","是否有效");
             dict.Add("Default", "默认可用(网点结算方式)");
			// Remark and Description carry the same label text.
			dict.Add("Remark","描述");	
			dict.Add("Description","描述");	
			return dict;
		}

        public CListItem[] GetSysConfigList(string ConName)
        {
            #region  获取配置项值条目

            // A null or empty name skips the query and yields just the blank item.
            if (string.IsNullOrEmpty(ConName))
            {
                return new CListItem[1] { new CListItem("", "") };
            }
            string strSql = string.Format("select ConValue from tm_sysconfig where ConName='{0}' ", ConName.Replace("'", "''"));

            DataTable dt = SqlTable(strSql);
            // The array has one slot more than the row count: slot 0 stays blank and row i-1 goes
            // into slot i, so 3 matching rows give an array of 4.
            CListItem[] lists = new CListItem[dt.Rows.Count + 1];
            lists[0] = new CListItem("", "");
            for (int i = 1; i <= dt.Rows.Count; i++)
            {
                // The same ConValue is used as both the item's text and its value.
                lists[i] = new CListItem(dt.Rows[i - 1]["ConValue"].ToString(), dt.Rows[i - 1]["ConValue"].ToString());
            }
            return lists;
            #endregion
        }

        public List<SysConfigInfo> GetSysConfigMList(string ConName)
        {
            // A null name becomes an empty string, so the condition reads ConName=''; a name such
            // as O'Brien becomes 'O''Brien'.
            return Find("ConName='" + (ConName ?? string.Empty).Replace("'", "''") + "'", " order by ID");
        }
    }
}
