/*
 * Stores extra notes attached to a bill in TF_FreightAddMemo. Each row keeps the bill number, a
 * memo type, the text, when and by whom the note was added, and the operating station. Rows become
 * FreightAddMemoInfo objects in DataReaderToEntity, and entities become a Hashtable keyed by
 * column name in GetHashByEntity for writes. GetColumnNameAlias gives the display labels.
 */
using System.Data;
using System.Collections;

namespace Zendator.LMS.DALSQL
{
	/// <summary>
	/// 票据额外备注
	/// </summary>
	public class FreightAddMemo : MELNEMEX.Framework.ControlUtil.BaseDALSQL<Zendator.LMS.Entity.FreightAddMemoInfo>, Zendator.LMS.IDAL.IFreightAddMemo
	{
        public static Zendator.LMS.DALSQL.FreightAddMemo Instance
        {
            // Each access constructs a fresh accessor rather than returning a shared one.
            get { return new Zendator.LMS.DALSQL.FreightAddMemo(); }
        }

        public FreightAddMemo()
            : base("TF_FreightAddMemo", "ID")
		{
		}

        protected override Zendator.LMS.Entity.FreightAddMemoInfo DataReaderToEntity(IDataReader dataReader)
        {
            MELNEMEX.Framework.Commons.SmartDataReader dr = new MELNEMEX.Framework.Commons.SmartDataReader(dataReader);
            Zendator.LMS.Entity.FreightAddMemoInfo obj = new Zendator.LMS.Entity.FreightAddMemoInfo();

			obj.ID = dr.GetInt32("ID");
			
            obj.BillID = dr.GetString("BillID");
			
            obj.MemoType = dr.GetString("MemoType");
			
            obj.Memo = dr.GetString("Memo");
			
            obj.AddDate = dr.GetDateTime("AddDate");
			
            obj.AddUserName = dr.GetString("AddUserName");
			
            obj.OperStation = dr.GetString("OperStation");
			
            return obj;
        }
	
		protected override Hashtable GetHashByEntity(Zendator.LMS.Entity.FreightAddMemoInfo obj)
		{
			Zendator.LMS.Entity.FreightAddMemoInfo _obj = obj;
			Hashtable hash = new Hashtable();

            // The ID key is omitted, so a write carries only the six descriptive columns.
            hash.Add("BillID", _obj.BillID);
            hash.Add("MemoType", _obj.MemoType);
            hash.Add("Memo", _obj.Memo);
            hash.Add("AddDate", _obj.AddDate);
            hash.Add("AddUserName", _obj.AddUserName);
            hash.Add("OperStation", _obj.OperStation);
			
			return hash;
		}
		
		public override System.Collections.Generic.Dictionary<string, string> GetColumnNameAlias()
        {
            System.Collections.Generic.Dictionary<string, string> _alias = new System.Collections.Generic.Dictionary<string, string>();
            _alias.Add("BillID", "票号");
            // The MemoType label describes the kinds of memo that the type column distinguishes.
            _alias.Add("MemoType", "备注类型1:沟通记录、票据备注");
            _alias.Add("Memo", "备注内容");
            _alias.Add("AddDate", "添加日期");
            // AddUserName is labelled as department plus person name, both held in one string
            // column.
            _alias.Add("AddUserName", "添加人（部门+人名）");
            _alias.Add("OperStation", "操作网点");
            return _alias;
        }
	}
}
