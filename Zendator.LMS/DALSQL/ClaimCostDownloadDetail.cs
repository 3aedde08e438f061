/*
 * Maps rows of the TFin_ClaimCostDownloadDetail table to ClaimCostDownloadDetailInfo objects and
 * back, for the base data-access class. The constructor gives the base class the table name and
 * "ID" as the key column. DataReaderToEntity turns one reader row into an entity. GetHashByEntity
 * turns an entity into a column-to-value Hashtable. GetColumnNameAlias pairs each column name with
 * a display caption. All three use the same column names, so a renamed or added column must be
 * changed in each of them.
 */
using System.Collections.Generic;
using System.Collections;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
using System.Data;


namespace Zendator.LMS.DALSQL
{
    /// <summary>	
    /// TFin_ClaimCostDownloadDetail表的数据访问实现
    /// </summary>
   public   class ClaimCostDownloadDetail : BaseDALSQL<ClaimCostDownloadDetailInfo>, IClaimCostDownloadDetail
   {
	    /// <summary>TFin_ClaimCostDownloadDetail表的数据访问静态实例，外部调用这个静态方法完成对TFin_ClaimCostDownloadDetail表的真实操作</summary>
        public static ClaimCostDownloadDetail Instance
        {
            // Each access builds a new object, so callers never share an instance or its state
            // through this property.
            get {return new ClaimCostDownloadDetail(); }
        }
        public ClaimCostDownloadDetail():base("TFin_ClaimCostDownloadDetail","ID")   { }  
   
       #region 将读取的数据转换为实体对象
       /// <summary>
        /// 将DataReader读到的数据转换为实体对象“ClaimCostDownloadDetailInfo”
       /// </summary>
       /// <param name="dataReader">数据读取器</param>
       /// <returns>ClaimCostDownloadDetailInfo实体对象</returns>
       protected override ClaimCostDownloadDetailInfo DataReaderToEntity(IDataReader dataReader)
        {
            ClaimCostDownloadDetailInfo entityT =new ClaimCostDownloadDetailInfo();
            // Fields are read by column name, so the order of columns in the query result does not
            // matter.
            SmartDataReader sdr = new SmartDataReader(dataReader);
            // ID is read here but is left out of GetHashByEntity and GetColumnNameAlias.
            entityT.ID=sdr.GetInt32("ID"); 
            entityT.DownBillCode=sdr.GetString("DownBillCode"); 
            entityT.BillPkid=sdr.GetInt32("BillPkid"); 
            entityT.ClaimId=sdr.GetString("ClaimId"); 
            entityT.ClaimantType=sdr.GetString("ClaimantType"); 
            entityT.PutStation=sdr.GetString("PutStation"); 
            entityT.TClaimCost=sdr.GetDecimal("TClaimCost"); 
            entityT.DownPerson=sdr.GetString("DownPerson"); 
            entityT.DownDate=sdr.GetDateTime("DownDate"); 
            entityT.Signer=sdr.GetString("Signer"); 
            entityT.SignDate=sdr.GetDateTime("SignDate"); 
            entityT.SignState=sdr.GetString("SignState"); 
            entityT.BankName=sdr.GetString("BankName"); 
            entityT.Account=sdr.GetString("Account"); 
            entityT.AccountName=sdr.GetString("AccountName"); 
            entityT.AccountDate=sdr.GetDateTime("AccountDate"); 
			return entityT;
        }
       #endregion

        #region 将Hashtable信息转换为实体对象
       /// <summary> 
       /// 将DataReader读到的数据转换为实体对象
       /// </summary>
       /// <returns>HASH实体对象</returns>
       protected override Hashtable GetHashByEntity(ClaimCostDownloadDetailInfo inT)
        {
			// The cast does not change the type, so a null inT stays null and the first Add below
			// throws NullReferenceException.
			ClaimCostDownloadDetailInfo entityT=inT as ClaimCostDownloadDetailInfo;
            Hashtable ht=new Hashtable();
			// Each key must match a table column exactly. Hashtable.Add throws on a repeated key,
			// so each column can appear only once. ID is not included, so the key column never
			// appears among the written values.
			ht.Add("DownBillCode",entityT.DownBillCode); 
			ht.Add("BillPkid",entityT.BillPkid); 
			ht.Add("ClaimId",entityT.ClaimId); 
			ht.Add("ClaimantType",entityT.ClaimantType); 
			ht.Add("PutStation",entityT.PutStation); 
			ht.Add("TClaimCost",entityT.TClaimCost); 
			ht.Add("DownPerson",entityT.DownPerson); 
			ht.Add("DownDate",entityT.DownDate); 
			ht.Add("Signer",entityT.Signer); 
			ht.Add("SignDate",entityT.SignDate); 
			ht.Add("SignState",entityT.SignState); 
			ht.Add("BankName",entityT.BankName); 
			ht.Add("Account",entityT.Account); 
			ht.Add("AccountName",entityT.AccountName); 
			ht.Add("AccountDate",entityT.AccountDate); 
			return ht;
        }
       #endregion

        #region --转换字典项
        /// <summary>
        /// 转换字典项
        /// </summary>
        public override System.Collections.Generic.Dictionary<string, string> GetColumnNameAlias()
       {
          // A new dictionary is built on every call, so callers may change it without affecting
          // later calls. Its keys are the same column names used by the two methods above.
          System.Collections.Generic.Dictionary<string, string> columnName = new System.Collections.Generic.Dictionary<string, string>();
          columnName.Add("DownBillCode","下载单号");
          columnName.Add("BillPkid","票号ID");
          columnName.Add("ClaimId","理赔单号");
          columnName.Add("ClaimantType","索赔人类型(发货人/收货人)");
          columnName.Add("PutStation","放款网点");
          columnName.Add("TClaimCost","原始代收");
          columnName.Add("DownPerson","下载人");
          columnName.Add("DownDate","下载时间");
          columnName.Add("Signer","回签人");
          columnName.Add("SignDate","回签时间");
          // This caption also lists the expected SignState values N, Y and B.
          columnName.Add("SignState","回签状态(N,Y,B),n下载 ，y回签 ，b回签失败");
          columnName.Add("BankName","银行名称");
          columnName.Add("Account","银行帐号");
          columnName.Add("AccountName","户名");
          columnName.Add("AccountDate","转账日期");
          return columnName;
      }
        #endregion


    }
}
