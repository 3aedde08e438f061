/*
 * Maps rows of TO_PopMessage to PopMessageInfo entities and back for the generic base class.
 * DataReaderToEntity reads one row into an entity, GetHashByEntity builds a table of columns and
 * values from an entity, and GetColumnNameAlias gives captions. The first two use the upper-case
 * column names such as MPKID and EVENTTYPE, while the alias keys are spelled like the entity
 * properties.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.DALSQL
{
     public class PopMessage : BaseDALSQL<PopMessageInfo>, IPopMessage
     {
        /// <summary>
        /// Returns a fresh PopMessage on every access rather than a cached one.
        /// </summary>
        public static PopMessage Instance
        {
            get
            {
                return new PopMessage();
            }
        }
        public PopMessage()
            : base("TO_PopMessage", "ID")
        {
        }

        /// <summary>
        /// Fills the entity from the reader's current row only, without moving the reader; AddTime
        /// is read as a date and every other column except ID is read as text.
        /// </summary>
        protected override PopMessageInfo DataReaderToEntity(IDataReader dataReader)
        {
            PopMessageInfo info = new PopMessageInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetInt32("ID");
            info.Mpkid = reader.GetString("MPKID");
            info.Eventtype = reader.GetString("EVENTTYPE");
            info.Eventname = reader.GetString("EVENTNAME");
            info.Linkform = reader.GetString("LINKFORM");
            info.Title = reader.GetString("TITLE");
            info.Content = reader.GetString("CONTENT");
            info.Dotype = reader.GetString("DOTYPE");
            info.UserID = reader.GetString("UserID");
            info.Abstract = reader.GetString("Abstract");
            info.AddTime = reader.GetDateTime("AddTime");
            return info;
        }

        /// <summary>
        /// ID is omitted because it is the key passed to the base constructor; Hashtable.Add throws
        /// if a key repeats, so each column may appear only once.
        /// </summary>
        protected override System.Collections.Hashtable GetHashByEntity(PopMessageInfo obj)
        {
            PopMessageInfo info = obj;
            Hashtable ht = new Hashtable();
            ht.Add("MPKID", info.Mpkid);
            ht.Add("EVENTTYPE", info.Eventtype);
            ht.Add("EVENTNAME", info.Eventname);
            ht.Add("LINKFORM", info.Linkform);
            ht.Add("TITLE", info.Title);
            ht.Add("CONTENT", info.Content);
            ht.Add("DOTYPE", info.Dotype);
            ht.Add("UserID", info.UserID);
            ht.Add("Abstract", info.Abstract);
            ht.Add("AddTime", info.AddTime);
            return ht;
        }
        
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> list = new Dictionary<string, string>();
            list.Add("Mpkid","所属网点");
            list.Add("Eventtype","事件类型");
            list.Add("Eventname","事件名称");
            list.Add("Linkform","链接表单");
            list.Add("Title","弹窗标题");
            list.Add("Content","弹窗内容");
            list.Add("Dotype","处理类别");
            list.Add("UserID","登录人id");
            list.Add("Abstract","摘要");
            list.Add("AddTime","添加时间");
            return list;
        }
    }
}
