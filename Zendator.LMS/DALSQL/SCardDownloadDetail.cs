/*
 * Maps rows of the TFin_SCardDownloadDetail table, keyed on ID, to SCardDownloadDetailInfo objects
 * and back, supplying the overrides for its generic base data-access class. Reading a row goes
 * through DataReaderToEntity, which fills every property by column name. Writing goes through
 * GetHashByEntity, which builds a column-to-value table from the same names. GetColumnNameAlias
 * gives a display caption for each of those columns, so all three methods must list the same
 * column names to stay in step.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.IDAL;
using System.Collections.Generic;
using System.Text;
using Zendator.LMS.Entity;
using System.Collections;
using System.Data;
using MELNEMEX.Framework.Commons;

namespace Zendator.LMS.DALSQL
{
	/// <summary>
	///下载单明细管理数据访问类
	/// </summary>
    public class SCardDownloadDetail : BaseDALSQL<SCardDownloadDetailInfo>, ISCardDownloadDetail
    {
        /// <summary>
        /// Each access builds a new instance, so callers never share state through this property.
        /// </summary>
        public static SCardDownloadDetail Instance
        {
        	get {return new SCardDownloadDetail(); }
        }
    
		/// <summary>
        	/// 构造函数
        	/// </summary>
		public SCardDownloadDetail()
            : base("TFin_SCardDownloadDetail", "ID")
        {
        }
        
        /// <summary>
        /// 将IDataReader转换成Entity
        /// </summary>
        /// <param name="dataReader"></param>
        /// <returns></returns>
        protected override SCardDownloadDetailInfo DataReaderToEntity(IDataReader dataReader)
        {
            SCardDownloadDetailInfo Info = new  SCardDownloadDetailInfo ();
		// SmartDataReader wraps the raw reader so each column can be read by name with a typed
		// getter.
		SmartDataReader sdr = new SmartDataReader(dataReader);
			// ID is read here but is not put into the table built by GetHashByEntity, which holds
			// only the other twenty columns.
			Info.ID = sdr.GetInt32("ID");
			Info.DownBillCode = sdr.GetString("DownBillCode");
			Info.BillPkid = sdr.GetInt32("BillPkid");
			Info.StartStation = sdr.GetString("StartStation");
			Info.PutStation = sdr.GetString("PutStation");
			Info.OldCommision = sdr.GetDecimal("OldCommision");
			Info.DKCarriage = sdr.GetDecimal("DKCarriage");
			Info.TCommison = sdr.GetDecimal("TCommison");
			Info.TPoundage = sdr.GetDecimal("TPoundage");
			Info.StationPoundage = sdr.GetDecimal("StationPoundage");
			Info.DownPerson = sdr.GetString("DownPerson");
			Info.DownDate = sdr.GetDateTime("DownDate");
			Info.Signer = sdr.GetString("Signer");
			Info.SignDate = sdr.GetDateTime("SignDate");
			Info.SignState = sdr.GetString("SignState");
			Info.BankName = sdr.GetString("BankName");
			Info.Account = sdr.GetString("Account");
			Info.AccountName = sdr.GetString("AccountName");
			Info.HPState = sdr.GetString("HPState");
			Info.HPPerson = sdr.GetString("HPPerson");
			Info.HPDate = sdr.GetDateTime("HPDate");

            return Info;
        }

        #region DALBase<SCardDownloadDetailInfo> 成员

        /// <summary>
        /// The keys must match the column names read in DataReaderToEntity. Hashtable.Add throws on
        /// a duplicate key, so each column can appear only once.
        /// </summary>
        protected override Hashtable GetHashByEntity(SCardDownloadDetailInfo obj)
        {
            SCardDownloadDetailInfo Info =   obj ;
            Hashtable ht = new Hashtable();
			ht.Add("DownBillCode", Info.DownBillCode);
			ht.Add("BillPkid", Info.BillPkid);
			ht.Add("StartStation", Info.StartStation);
			ht.Add("PutStation", Info.PutStation);
			ht.Add("OldCommision", Info.OldCommision);
			ht.Add("DKCarriage", Info.DKCarriage);
			ht.Add("TCommison", Info.TCommison);
			ht.Add("TPoundage", Info.TPoundage);
			ht.Add("StationPoundage", Info.StationPoundage);
			ht.Add("DownPerson", Info.DownPerson);
			ht.Add("DownDate", Info.DownDate);
			ht.Add("Signer", Info.Signer);
			ht.Add("SignDate", Info.SignDate);
			ht.Add("SignState", Info.SignState);
			ht.Add("BankName", Info.BankName);
			ht.Add("Account", Info.Account);
			ht.Add("AccountName", Info.AccountName);
			ht.Add("HPState", Info.HPState);
			ht.Add("HPPerson", Info.HPPerson);
			ht.Add("HPDate", Info.HPDate);

            return ht;
        }

        #endregion
        /// <summary>
        /// 返回字段名字段别称对照Dictionary ，如果列名相同，后面的字段需要增加 表名_列名
        /// </summary>
        /// <returns></returns>
        public override Dictionary <string, string> GetColumnNameAlias()
        {
            // Keys are column names and values are captions. Dictionary.Add throws on a duplicate
            // key, so listing a column twice fails at run time.
            Dictionary<string, string> dic = new Dictionary<string, string>();

            dic.Add("DownBillCode","下载单号");
            dic.Add("BillPkid","票号ID");
            dic.Add("StartStation","起运站ID");
            dic.Add("PutStation","放款网点");
            dic.Add("OldCommision","原始代收");
            dic.Add("DKCarriage","代扣运费");
            dic.Add("TCommison","代收款");
            dic.Add("TPoundage","手续费");
            dic.Add("StationPoundage","分公司得手续费");
            dic.Add("DownPerson","下载人");
            dic.Add("DownDate","下载时间");
            dic.Add("Signer","回签人");
            dic.Add("SignDate","回签时间");
            dic.Add("SignState","回签状态(N,Y,B)");
            dic.Add("BankName","银行名称");
            dic.Add("Account","银行帐号");
            dic.Add("AccountName","户名");
            dic.Add("HPState","黄票回签状态");
            dic.Add("HPPerson","黄票回签人");
            dic.Add("HPDate","黄票时间");

            return dic;
        }
    }
}
