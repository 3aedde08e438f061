/*
 * Maps rows of TFin_WorkerBankCardInfo to and from WorkerBankCardInfoInfo. According to its
 * labels, the table holds a worker's name, contact phone, bank, account holder name, card number
 * and status. Reading covers all nine columns including ID, while the hashtable and the display
 * labels cover the eight non-key columns in the same order.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.DALSQL
{
	///<summary>
	// 装卸工银行卡信息
	///</summary>
	public class WorkerBankCardInfo : BaseDALSQL<WorkerBankCardInfoInfo>, IWorkerBankCardInfo
	{
			/// <summary>
			/// 单例
			/// </summary>
			public static WorkerBankCardInfo Instance
			{
			  // Each access returns a freshly constructed mapper, so no state is shared through
			  // this property.
			  get { return new WorkerBankCardInfo(); }
			}

			public WorkerBankCardInfo()
				: base("TFin_WorkerBankCardInfo","ID") 
			{
			}
			/// <summary>
			/// Apart from ID and OperTime, every column is read as a string. BankCard and LinkPhone
			/// therefore keep leading zeros and any separators exactly as stored.
			/// </summary>
			protected override WorkerBankCardInfoInfo DataReaderToEntity(IDataReader dataReader)
			{
				WorkerBankCardInfoInfo m_WorkerBankCardInfoInfo=new WorkerBankCardInfoInfo();
				SmartDataReader dr = new SmartDataReader(dataReader);
				m_WorkerBankCardInfoInfo.ID = dr.GetInt32("ID");
				m_WorkerBankCardInfoInfo.WorkerName = dr.GetString("WorkerName");
				m_WorkerBankCardInfoInfo.LinkPhone = dr.GetString("LinkPhone");
				m_WorkerBankCardInfoInfo.BankName = dr.GetString("BankName");
				m_WorkerBankCardInfoInfo.CardName = dr.GetString("CardName");
				m_WorkerBankCardInfoInfo.BankCard = dr.GetString("BankCard");
				m_WorkerBankCardInfoInfo.OperTime = dr.GetDateTime("OperTime");
				m_WorkerBankCardInfoInfo.OperName = dr.GetString("OperName");
				m_WorkerBankCardInfoInfo.Status = dr.GetString("Status");
				return m_WorkerBankCardInfoInfo;
			}
			/// <summary>
			/// Builds the column map without ID. The keys must stay unique because Hashtable.Add
			/// throws on a duplicate, and a null obj fails at the first Add.
			/// </summary>
			protected override Hashtable GetHashByEntity(WorkerBankCardInfoInfo obj)
			{
					WorkerBankCardInfoInfo m_WorkerBankCardInfoInfo=obj;
				     Hashtable ht = new Hashtable();
					ht.Add("WorkerName",m_WorkerBankCardInfoInfo.WorkerName);
					ht.Add("LinkPhone",m_WorkerBankCardInfoInfo.LinkPhone);
					ht.Add("BankName",m_WorkerBankCardInfoInfo.BankName);
					ht.Add("CardName",m_WorkerBankCardInfoInfo.CardName);
					ht.Add("BankCard",m_WorkerBankCardInfoInfo.BankCard);
					ht.Add("OperTime",m_WorkerBankCardInfoInfo.OperTime);
					ht.Add("OperName",m_WorkerBankCardInfoInfo.OperName);
					ht.Add("Status",m_WorkerBankCardInfoInfo.Status);
					return ht;
			}
			public override Dictionary<string, string> GetColumnNameAlias()
			{
			    Dictionary<string, string> dictionary_entity_properties = new Dictionary<string, string>();
			     dictionary_entity_properties.Add("WorkerName", "姓名");
			    dictionary_entity_properties.Add("LinkPhone", "联系电话");
			    dictionary_entity_properties.Add("BankName", "银行");
			    dictionary_entity_properties.Add("CardName", "户名");
			    dictionary_entity_properties.Add("BankCard", "银行卡号");
			    dictionary_entity_properties.Add("OperTime", "操作时间");
			    dictionary_entity_properties.Add("OperName", "操作人");
			    // Status is a plain string, and unlike the status columns of WorkerDownDetail, its
			    // label lists no codes.
			    dictionary_entity_properties.Add("Status", "状态");
			    return dictionary_entity_properties;
			}
	}
}
