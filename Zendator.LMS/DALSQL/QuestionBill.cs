/*
 * Maps rows of TF_QuestionBill to QuestionBillInfo entities and back for the generic base class.
 * The reader mapping, the table of columns and values, and the caption list all name the same ten
 * data columns. ID is handled only when reading, since it is the key column given to the base
 * constructor. Changing a column therefore needs the same edit in all three methods.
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
     public class QuestionBill : BaseDALSQL<QuestionBillInfo>, IQuestionBill
     {
        /// <summary>
        /// Builds a new QuestionBill on each access, so no state carries over between calls.
        /// </summary>
        public static QuestionBill Instance
        {
            get
            {
                return new QuestionBill();
            }
        }
        public QuestionBill()
            : base("TF_QuestionBill", "ID")
        {
        }

        /// <summary>
        /// Reads the current row of a reader that is already positioned; AddTime is the only column
        /// read as a date, and the rest besides ID are read as strings.
        /// </summary>
        protected override QuestionBillInfo DataReaderToEntity(IDataReader dataReader)
        {
            QuestionBillInfo info = new QuestionBillInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetInt32("ID");
            info.QuestionBill = reader.GetString("QuestionBill");
            info.Status = reader.GetString("Status");
            info.AddTime = reader.GetDateTime("AddTime");
            info.AddStation = reader.GetString("AddStation");
            info.AddStationName = reader.GetString("AddStationName");
            info.AddOperName = reader.GetString("AddOperName");
            info.BillID = reader.GetString("BillID");
            info.ReportSource = reader.GetString("ReportSource");
            info.ReportEventType = reader.GetString("ReportEventType");
            info.EventDescription = reader.GetString("EventDescription");
            return info;
        }

        /// <summary>
        /// Keys are the column names read in DataReaderToEntity; Hashtable.Add throws
        /// ArgumentException on a repeated key, so a duplicated entry fails at once.
        /// </summary>
        protected override System.Collections.Hashtable GetHashByEntity(QuestionBillInfo obj)
        {
            QuestionBillInfo info = obj;
            Hashtable ht = new Hashtable();
            ht.Add("QuestionBill", info.QuestionBill);
            ht.Add("Status", info.Status);
            ht.Add("AddTime", info.AddTime);
            ht.Add("AddStation", info.AddStation);
            ht.Add("AddStationName", info.AddStationName);
            ht.Add("AddOperName", info.AddOperName);
            ht.Add("BillID", info.BillID);
            ht.Add("ReportSource", info.ReportSource);
            ht.Add("ReportEventType", info.ReportEventType);
            ht.Add("EventDescription", info.EventDescription);
            return ht;
        }
        
        /// <summary>
        /// Dictionary.Add also throws on a repeated key, so each column can have only one caption.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> list = new Dictionary<string, string>();
            list.Add("QuestionBill","问题件单号");
            list.Add("Status","问题件状态");
            list.Add("AddTime","上报时间");
            list.Add("AddStation","上报网点");
            list.Add("AddStationName","上报网点名称");
            list.Add("AddOperName","上报操作员");
            list.Add("BillID","票号");
            list.Add("ReportSource","上报来源");
            list.Add("ReportEventType","上报事件类型");
            list.Add("EventDescription","事件描述");
            return list;
        }
    }
}
