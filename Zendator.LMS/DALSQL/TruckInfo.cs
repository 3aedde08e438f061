/*
 * Maps rows of the TT_TruckInfo table, keyed by ID, to TruckInfoInfo entities and back for the
 * shared BaseDALSQL data-access base. DataReaderToEntity copies the reader's current row into a
 * new entity through a SmartDataReader wrapper. GetHashByEntity turns an entity into a
 * column-name-to-value Hashtable holding every mapped column except ID. GetColumnNameAlias
 * supplies a display label for each field. The three lists must stay in step, so a column added to
 * the entity needs a line in the reader mapping, in the hash and in the alias table.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;

using Zendator.LMS;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;

namespace Zendator.LMS.DALSQL
{
    ///<summary>
    ///TruckInfo
    ///</summary>
    public class TruckInfo : BaseDALSQL<Zendator.LMS.Entity.TruckInfoInfo>, 
        	Zendator.LMS.IDAL.ITruckInfo
    {
        
        #region  BasicMethod
	    /// <summary>
	    /// Instance builds a new TruckInfo on every access rather than caching one. Callers
	    /// therefore share no state through it; each object only carries the table and key names
	    /// set in the constructor.
	    /// </summary>
	    public static TruckInfo Instance
	    {
	       get {  return new TruckInfo(); }
	    }

	    /// <summary>
	    /// Passes the table name TT_TruckInfo and the key column ID to the base class. These two
	    /// strings, and every column name used below, must match the database schema exactly.
	    /// </summary>
	    public TruckInfo():
        base("TT_TruckInfo", "ID")
        {

        }	
    	
		#endregion  BasicMethod

        #region 其他自定义方法

         /// <summary>
         /// Reads only the row the reader is currently positioned on, so the caller must have
         /// advanced it first. Each property is filled from its column through SmartDataReader's
         /// typed getters. ID is read as int, Squares and Load as decimal, and the date columns as
         /// DateTime. Every other field is read as a string, including flag columns such as IsUse,
         /// IsRemind and IsHQTruck.
         /// </summary>
         protected override Zendator.LMS.Entity.TruckInfoInfo DataReaderToEntity(IDataReader dataReader)
         {
            Zendator.LMS.Entity.TruckInfoInfo model=new Zendator.LMS.Entity.TruckInfoInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            model.ID=dr.GetInt32("ID");
            model.HQStationID=dr.GetString("HQStationID");
            model.StationID=dr.GetString("StationID");
            model.TruckType=dr.GetString("TruckType");
            model.Brand=dr.GetString("Brand");
            model.TruckModel=dr.GetString("TruckModel");
            model.TruckCode=dr.GetString("TruckCode");
            model.TruckLength=dr.GetString("TruckLength");
            model.Squares=dr.GetDecimal("Squares");
            model.Load=dr.GetDecimal("Load");
            model.EnqineNum=dr.GetString("EnqineNum");
            model.FrameNum=dr.GetString("FrameNum");
            model.YYZCode=dr.GetString("YYZCode");
            model.BuyDate=dr.GetDateTime("BuyDate");
            model.Owner=dr.GetString("Owner");
            model.Remark=dr.GetString("Remark");
            model.JQXDate=dr.GetDateTime("JQXDate");
            model.JDCLXDate=dr.GetDateTime("JDCLXDate");
            model.NSDate=dr.GetDateTime("NSDate");
            model.YYZDate=dr.GetDateTime("YYZDate");
            model.EJWHDate=dr.GetDateTime("EJWHDate");
            model.JSPDDate=dr.GetDateTime("JSPDDate");
            model.HYXDate=dr.GetDateTime("HYXDate");
            model.DriverPhone=dr.GetString("DriverPhone");
            model.TruckState=dr.GetString("TruckState");
            model.CarOwner=dr.GetString("CarOwner");
            model.OwnerPhone=dr.GetString("OwnerPhone");
            model.CarType=dr.GetString("CarType");
            model.IsRemind=dr.GetString("IsRemind");
            model.LastUpdateOper=dr.GetString("LastUpdateOper");
            model.LastUpdateDate=dr.GetDateTime("LastUpdateDate");
            model.TBankName=dr.GetString("TBankName");
            model.TBankCard=dr.GetString("TBankCard");
            model.TCardName=dr.GetString("TCardName");
            model.FinCode=dr.GetString("FinCode");
            model.IsUse=dr.GetString("IsUse");
            // The ETC, HYZGZBH, SJJTZZ and PFBZ columns are upper case, while their properties use
            // mixed case (Etc, Hyzgzbh, Sjjtzz, Pfbz). These four lines therefore map between two
            // spellings rather than one.
            model.Etc=dr.GetString("ETC");
            model.Hyzgzbh=dr.GetString("HYZGZBH");
            model.JSZCLDate=dr.GetDateTime("JSZCLDate");
            model.Sjjtzz=dr.GetString("SJJTZZ");
            model.Pfbz=dr.GetString("PFBZ");
            // IsRemind2 through IsRemind7 are separate string columns with no shared handling
            // here; each is copied as it stands.
            model.IsRemind2=dr.GetString("IsRemind2");
            model.IsRemind3=dr.GetString("IsRemind3");
            model.IsRemind4=dr.GetString("IsRemind4");
            model.IsRemind5=dr.GetString("IsRemind5");
            model.IsRemind6=dr.GetString("IsRemind6");
            model.IsRemind7=dr.GetString("IsRemind7");
            model.LastUseTime=dr.GetDateTime("LastUseTime");
            model.IsHQTruck=dr.GetString("IsHQTruck");
            model.IsForegift=dr.GetString("IsForegift");
            return model;
         }

         /// <summary>
         /// Builds the column-to-value map used when writing an entity. ID is left out, so a hash
         /// built here never holds the key column; the key name reaches the base only through the
         /// constructor. Hashtable.Add throws ArgumentException on a repeated key, so each column
         /// name may appear only once in this list.
         /// </summary>
         protected override Hashtable GetHashByEntity(Zendator.LMS.Entity.TruckInfoInfo obj)
         {
             Zendator.LMS.Entity.TruckInfoInfo model = obj;
             Hashtable ht = new Hashtable();
             ht.Add("HQStationID",model.HQStationID);
             ht.Add("StationID",model.StationID);
             ht.Add("TruckType",model.TruckType);
             ht.Add("Brand",model.Brand);
             ht.Add("TruckModel",model.TruckModel);
             ht.Add("TruckCode",model.TruckCode);
             ht.Add("TruckLength",model.TruckLength);
             ht.Add("Squares",model.Squares);
             ht.Add("Load",model.Load);
             ht.Add("EnqineNum",model.EnqineNum);
             ht.Add("FrameNum",model.FrameNum);
             ht.Add("YYZCode",model.YYZCode);
             ht.Add("BuyDate",model.BuyDate);
             ht.Add("Owner",model.Owner);
             ht.Add("Remark",model.Remark);
             ht.Add("JQXDate",model.JQXDate);
             ht.Add("JDCLXDate",model.JDCLXDate);
             ht.Add("NSDate",model.NSDate);
             ht.Add("YYZDate",model.YYZDate);
             ht.Add("EJWHDate",model.EJWHDate);
             ht.Add("JSPDDate",model.JSPDDate);
             ht.Add("HYXDate",model.HYXDate);
             ht.Add("DriverPhone",model.DriverPhone);
             ht.Add("TruckState",model.TruckState);
             ht.Add("CarOwner",model.CarOwner);
             ht.Add("OwnerPhone",model.OwnerPhone);
             ht.Add("CarType",model.CarType);
             ht.Add("IsRemind",model.IsRemind);
             ht.Add("LastUpdateOper",model.LastUpdateOper);
             ht.Add("LastUpdateDate",model.LastUpdateDate);
             ht.Add("TBankName",model.TBankName);
             ht.Add("TBankCard",model.TBankCard);
             ht.Add("TCardName",model.TCardName);
             ht.Add("FinCode",model.FinCode);
             ht.Add("IsUse",model.IsUse);
             // These keys use the upper-case column spelling, matching the names read in
             // DataReaderToEntity rather than the property names.
             ht.Add("ETC",model.Etc);
             ht.Add("HYZGZBH",model.Hyzgzbh);
             ht.Add("JSZCLDate",model.JSZCLDate);
             ht.Add("SJJTZZ",model.Sjjtzz);
             ht.Add("PFBZ",model.Pfbz);
             ht.Add("IsRemind2",model.IsRemind2);
             ht.Add("IsRemind3",model.IsRemind3);
             ht.Add("IsRemind4",model.IsRemind4);
             ht.Add("IsRemind5",model.IsRemind5);
             ht.Add("IsRemind6",model.IsRemind6);
             ht.Add("IsRemind7",model.IsRemind7);
             ht.Add("LastUseTime",model.LastUseTime);
             ht.Add("IsHQTruck",model.IsHQTruck);
             ht.Add("IsForegift",model.IsForegift);
             return ht;
         }


        /// <summary>
        /// Returns a new dictionary on each call that maps field names to display labels, and, like
        /// the hash, it has no ID entry. Dictionary.Add throws on a duplicate key, so each name
        /// appears once. Only the keys must be unique: IsRemind through IsRemind7 all share the
        /// same label text.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dictColumn = new Dictionary<string, string>();
            dictColumn.Add("HQStationID","所属分拣中心");
            dictColumn.Add("StationID","所属网点");
            dictColumn.Add("TruckType","车辆类别");
            dictColumn.Add("Brand","车辆品牌");
            dictColumn.Add("TruckModel","车型");
            dictColumn.Add("TruckCode","车牌号");
            dictColumn.Add("TruckLength","车长");
            dictColumn.Add("Squares","方数");
            dictColumn.Add("Load","载重");
            dictColumn.Add("EnqineNum","发动机号");
            dictColumn.Add("FrameNum","车架号");
            dictColumn.Add("YYZCode","营运证");
            dictColumn.Add("BuyDate","购入日期");
            dictColumn.Add("Owner","司机");
            dictColumn.Add("Remark","备注");
            dictColumn.Add("JQXDate","交强险到期");
            dictColumn.Add("JDCLXDate","机动车辆险到期");
            dictColumn.Add("NSDate","年审到期");
            dictColumn.Add("YYZDate","营运证到期");
            dictColumn.Add("EJWHDate","二级维护到期");
            dictColumn.Add("JSPDDate","技术评定到期");
            dictColumn.Add("HYXDate","货运险到期");
            dictColumn.Add("DriverPhone","司机电话");
            dictColumn.Add("TruckState","车辆运行状态");
            dictColumn.Add("CarOwner","车主");
            dictColumn.Add("OwnerPhone","车主电话");
            dictColumn.Add("CarType","类型");
            dictColumn.Add("IsRemind","是否到期提醒");
            dictColumn.Add("LastUpdateOper","最后修改人");
            dictColumn.Add("LastUpdateDate","最后修改时间");
            dictColumn.Add("TBankName","银行名称");
            dictColumn.Add("TBankCard","银行卡号");
            dictColumn.Add("TCardName","银行户名");
            dictColumn.Add("FinCode","财务编码");
            // The label text records the IsUse convention, in which 1 means enabled and 0 means
            // stopped.
            dictColumn.Add("IsUse","启用标识(1启用，0停)");
            // Etc, Hyzgzbh, Sjjtzz and Pfbz are keyed by the property spelling, not the upper-case
            // column names used by the reader and the hash. A label lookup for these four must use
            // the property spelling.
            dictColumn.Add("Etc","ETC编号");
            dictColumn.Add("Hyzgzbh","货运资格证编号");
            dictColumn.Add("JSZCLDate","驾驶证初领日期");
            dictColumn.Add("Sjjtzz","司机家庭住址");
            dictColumn.Add("Pfbz","排放标准");
            dictColumn.Add("IsRemind2","是否到期提醒");
            dictColumn.Add("IsRemind3","是否到期提醒");
            dictColumn.Add("IsRemind4","是否到期提醒");
            dictColumn.Add("IsRemind5","是否到期提醒");
            dictColumn.Add("IsRemind6","是否到期提醒");
            dictColumn.Add("IsRemind7","是否到期提醒");
            dictColumn.Add("LastUseTime","最后");
            dictColumn.Add("IsHQTruck","是否受总部管理");
            dictColumn.Add("IsForegift","是否交押金");
            return dictColumn;
        }
       #endregion

   }
}
