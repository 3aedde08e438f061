/*
 * Maps rows of TFin_WorkerDownDetail to and from WorkerDownDetailInfo; the labels describe each
 * row as one transfer record inside a salary download batch. Each row points to a loading-fee
 * record through WorkerFeeRID. It carries the transfer amount, who downloaded and signed it back,
 * the bank account details, and two status columns. DataReaderToEntity reads all fourteen columns,
 * while GetHashByEntity and GetColumnNameAlias both cover the thirteen columns other than ID.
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
	// 工资下载单条凭证记录
	///</summary>
	public class WorkerDownDetail : BaseDALSQL<WorkerDownDetailInfo>, IWorkerDownDetail
	{
			/// <summary>
			/// 单例
			/// </summary>
			public static WorkerDownDetail Instance
			{
			  // Returns a new mapper each time it is read, and nothing is cached.
			  get { return new WorkerDownDetail(); }
			}

			public WorkerDownDetail()
				: base("TFin_WorkerDownDetail","ID") 
			{
			}
			/// <summary>
			/// FactMoney is read as a decimal, so transfer amounts keep exact base-ten values
			/// instead of passing through floating point. BankState is read as an int, while
			/// SignState is read as a string.
			/// </summary>
			protected override WorkerDownDetailInfo DataReaderToEntity(IDataReader dataReader)
			{
				WorkerDownDetailInfo m_WorkerDownDetailInfo=new WorkerDownDetailInfo();
				SmartDataReader dr = new SmartDataReader(dataReader);
				m_WorkerDownDetailInfo.ID = dr.GetInt32("ID");
				m_WorkerDownDetailInfo.DownBillCode = dr.GetString("DownBillCode");
				m_WorkerDownDetailInfo.WorkerFeeRID = dr.GetInt32("WorkerFeeRID");
				m_WorkerDownDetailInfo.FactMoney = dr.GetDecimal("FactMoney");
				m_WorkerDownDetailInfo.DownPerson = dr.GetString("DownPerson");
				m_WorkerDownDetailInfo.DownDate = dr.GetDateTime("DownDate");
				m_WorkerDownDetailInfo.Signer = dr.GetString("Signer");
				m_WorkerDownDetailInfo.SignDate = dr.GetDateTime("SignDate");
				m_WorkerDownDetailInfo.SignState = dr.GetString("SignState");
				m_WorkerDownDetailInfo.BankName = dr.GetString("BankName");
				m_WorkerDownDetailInfo.Account = dr.GetString("Account");
				m_WorkerDownDetailInfo.AccountName = dr.GetString("AccountName");
				m_WorkerDownDetailInfo.AccountDate = dr.GetDateTime("AccountDate");
				m_WorkerDownDetailInfo.BankState = dr.GetInt32("BankState");
				return m_WorkerDownDetailInfo;
			}
			/// <summary>
			/// ID is not written. The two status fields go in exactly as held, SignState as a
			/// string and BankState as an int, with no check that they hold one of the codes listed
			/// in the labels.
			/// </summary>
			protected override Hashtable GetHashByEntity(WorkerDownDetailInfo obj)
			{
					WorkerDownDetailInfo m_WorkerDownDetailInfo=obj;
				     Hashtable ht = new Hashtable();
					ht.Add("DownBillCode",m_WorkerDownDetailInfo.DownBillCode);
					ht.Add("WorkerFeeRID",m_WorkerDownDetailInfo.WorkerFeeRID);
					ht.Add("FactMoney",m_WorkerDownDetailInfo.FactMoney);
					ht.Add("DownPerson",m_WorkerDownDetailInfo.DownPerson);
					ht.Add("DownDate",m_WorkerDownDetailInfo.DownDate);
					ht.Add("Signer",m_WorkerDownDetailInfo.Signer);
					ht.Add("SignDate",m_WorkerDownDetailInfo.SignDate);
					ht.Add("SignState",m_WorkerDownDetailInfo.SignState);
					ht.Add("BankName",m_WorkerDownDetailInfo.BankName);
					ht.Add("Account",m_WorkerDownDetailInfo.Account);
					ht.Add("AccountName",m_WorkerDownDetailInfo.AccountName);
					ht.Add("AccountDate",m_WorkerDownDetailInfo.AccountDate);
					ht.Add("BankState",m_WorkerDownDetailInfo.BankState);
					return ht;
			}
			public override Dictionary<string, string> GetColumnNameAlias()
			{
			    Dictionary<string, string> dictionary_entity_properties = new Dictionary<string, string>();
			     dictionary_entity_properties.Add("DownBillCode", "下载单号");
			    dictionary_entity_properties.Add("WorkerFeeRID", "装卸费记录ID");
			    dictionary_entity_properties.Add("FactMoney", "转账金额");
			    dictionary_entity_properties.Add("DownPerson", "下载人");
			    dictionary_entity_properties.Add("DownDate", "下载时间");
			    dictionary_entity_properties.Add("Signer", "回签人");
			    dictionary_entity_properties.Add("SignDate", "回签时间");
			    // The SignState codes are documented only in this label: N means downloaded, Y
			    // means signed back, and B means sign-back failed.
			    dictionary_entity_properties.Add("SignState", "回签状态(N,Y,B),N已下载 ，Y已回签 ，B回签失败");
			    dictionary_entity_properties.Add("BankName", "银行名称");
			    dictionary_entity_properties.Add("Account", "银行帐号");
			    dictionary_entity_properties.Add("AccountName", "户名");
			    dictionary_entity_properties.Add("AccountDate", "转账日期");
			    // The label defines the BankState codes. 0 is the default, 1 means waybill data
			    // synced, 2 means file uploaded, and 3 means downloaded. 4 means the bank
			    // processed the transfer successfully, and -1 means bank processing failed.
			    dictionary_entity_properties.Add("BankState", "0默认， 1 同步运单信息 2已上传文件 3已下载  4银行处理已成功 -1银行处理失败");
			    return dictionary_entity_properties;
			}
	}
}
