/*
 * Maps rows of TF_TransferError, which its labels describe as reports of misrouted goods, to and
 * from TransferErrorInfo. DataReaderToEntity reads all twelve columns into a new entity.
 * GetHashByEntity writes the eleven non-key columns into a hashtable, and GetColumnNameAlias
 * labels those same eleven columns for display.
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
	// 串货记录表
	///</summary>
	public class TransferError : BaseDALSQL<TransferErrorInfo>, ITransferError
	{
			/// <summary>
			/// 单例
			/// </summary>
			public static TransferError Instance
			{
			  // A new mapper is constructed on every access, and nothing is cached between calls.
			  get { return new TransferError(); }
			}

			public TransferError()
				: base("TF_TransferError","ID") 
			{
			}
			/// <summary>
			/// Expects the reader to be positioned on a row already. Three columns go through
			/// GetDateTime: ErrorLDate, AddTime and PlanBackTime. How an empty value in them comes
			/// out is decided by SmartDataReader, not here.
			/// </summary>
			protected override TransferErrorInfo DataReaderToEntity(IDataReader dataReader)
			{
				TransferErrorInfo m_TransferErrorInfo=new TransferErrorInfo();
				SmartDataReader dr = new SmartDataReader(dataReader);
				m_TransferErrorInfo.ID = dr.GetInt32("ID");
				m_TransferErrorInfo.BillID = dr.GetString("BillID");
				m_TransferErrorInfo.ErrorStation = dr.GetString("ErrorStation");
				m_TransferErrorInfo.ErrorLDate = dr.GetDateTime("ErrorLDate");
				m_TransferErrorInfo.ErrorTruckNum = dr.GetString("ErrorTruckNum");
				m_TransferErrorInfo.AddTime = dr.GetDateTime("AddTime");
				m_TransferErrorInfo.AddStation = dr.GetString("AddStation");
				m_TransferErrorInfo.AddOper = dr.GetString("AddOper");
				m_TransferErrorInfo.PlanBackTime = dr.GetDateTime("PlanBackTime");
				m_TransferErrorInfo.ErrorMemo = dr.GetString("ErrorMemo");
				m_TransferErrorInfo.RecordState = dr.GetString("RecordState");
				m_TransferErrorInfo.DealTimes = dr.GetInt32("DealTimes");
				return m_TransferErrorInfo;
			}
			/// <summary>
			/// ID is left out, so the hashtable carries only the other eleven columns. A null obj
			/// fails at the first Add, and a repeated key would make Hashtable.Add throw.
			/// </summary>
			protected override Hashtable GetHashByEntity(TransferErrorInfo obj)
			{
					TransferErrorInfo m_TransferErrorInfo=obj;
				     Hashtable ht = new Hashtable();
					ht.Add("BillID",m_TransferErrorInfo.BillID);
					ht.Add("ErrorStation",m_TransferErrorInfo.ErrorStation);
					ht.Add("ErrorLDate",m_TransferErrorInfo.ErrorLDate);
					ht.Add("ErrorTruckNum",m_TransferErrorInfo.ErrorTruckNum);
					ht.Add("AddTime",m_TransferErrorInfo.AddTime);
					ht.Add("AddStation",m_TransferErrorInfo.AddStation);
					ht.Add("AddOper",m_TransferErrorInfo.AddOper);
					ht.Add("PlanBackTime",m_TransferErrorInfo.PlanBackTime);
					ht.Add("ErrorMemo",m_TransferErrorInfo.ErrorMemo);
					ht.Add("RecordState",m_TransferErrorInfo.RecordState);
					ht.Add("DealTimes",m_TransferErrorInfo.DealTimes);
					return ht;
			}
			public override Dictionary<string, string> GetColumnNameAlias()
			{
			    Dictionary<string, string> dictionary_entity_properties = new Dictionary<string, string>();
			     dictionary_entity_properties.Add("BillID", "票号");
			    dictionary_entity_properties.Add("ErrorStation", "串货网点");
			    dictionary_entity_properties.Add("ErrorLDate", "串货日期");
			    dictionary_entity_properties.Add("ErrorTruckNum", "发车车次");
			    dictionary_entity_properties.Add("AddTime", "上报时间");
			    dictionary_entity_properties.Add("AddStation", "上报网点");
			    dictionary_entity_properties.Add("AddOper", "上报人");
			    dictionary_entity_properties.Add("PlanBackTime", "应返回时间");
			    dictionary_entity_properties.Add("ErrorMemo", "备注");
			    // RecordState is a free-form string and DealTimes is an integer labelled as a
			    // count of penalties. Neither value is range-checked in this class.
			    dictionary_entity_properties.Add("RecordState", "状态");
			    dictionary_entity_properties.Add("DealTimes", "处罚次数");
			    return dictionary_entity_properties;
			}
	}
}
