/*
 * Maps rows of TFin_TransAcountDetail to and from TransAcountDetailInfo, and supplies captions for
 * its columns. Each row ties a bill to a transfer bill and carries the sender, the bank account
 * and the fee amounts. The base class is given the table name and ID as its key column, and it
 * relies on the two overrides below for reading and writing rows. A field round-trips and gets a
 * label only if the reader, the hash and the caption dictionary all use the same column name for
 * it.
 */
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Collections;
using System.Data.Common;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
using Zendator.LMS.BLL;

namespace Zendator.LMS.DALSQL
{
    public class TransAcountDetail : BaseDALSQL<TransAcountDetailInfo>, ITransAcountDetail, IBaseDAL<TransAcountDetailInfo>
    {
        /// <summary>
        /// Each access creates a new instance, so callers share no state through it.
        /// </summary>
        public static TransAcountDetail Instance
        {
            get { return new TransAcountDetail(); }
        }

        public TransAcountDetail() : base("TFin_TransAcountDetail", "ID") { }

        /// <summary>
        /// Reads 31 columns, ID included. Money amounts come back as decimal, the two numeric
        /// identifiers as int, and SendDate and TakeDate as DateTime.
        /// </summary>
        protected override TransAcountDetailInfo DataReaderToEntity(IDataReader dataReader)
        {
            TransAcountDetailInfo entity = new TransAcountDetailInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);

            entity.ID = dr.GetInt32("ID");
            // Two identifier pairs are kept side by side: the numeric TransBillID with the text
            // TransBillCode, and the numeric BillPkid with the text BillID.
            entity.TransBillID = dr.GetInt32("TransBillID");
            entity.TransBillCode = dr.GetString("TransBillCode");
            entity.BillID = dr.GetString("BillID");
            entity.BillPkid = dr.GetInt32("BillPkid");
            entity.StartStation = dr.GetString("StartStation");
            entity.Saddress = dr.GetString("Saddress");
            entity.EndStation = dr.GetString("EndStation");
            entity.Eaddress = dr.GetString("Eaddress");
            entity.SendDate = dr.GetDateTime("SendDate");
            entity.TakeDate = dr.GetDateTime("TakeDate");
            entity.SName = dr.GetString("SName");
            entity.SMobile = dr.GetString("SMobile");
            entity.Payment = dr.GetString("Payment");
            // Each fee and amount column is read as its own stored value. Nothing here derives
            // SumPoundage or FactHitMoney from the other fields.
            entity.DKCarriage = dr.GetDecimal("DKCarriage");
            entity.BFValue = dr.GetDecimal("BFValue");
            entity.SHFValue = dr.GetDecimal("SHFValue");
            entity.Commision = dr.GetDecimal("Commision");
            entity.Poundage = dr.GetDecimal("Poundage");
            entity.StationPoundage = dr.GetDecimal("StationPoundage");
            entity.CenterPoundage = dr.GetDecimal("CenterPoundage");
            entity.FactHitMoney = dr.GetDecimal("FactHitMoney");
            entity.SCardNum = dr.GetString("SCardNum");
            entity.IDCard = dr.GetString("IDCard");
            entity.AccountName = dr.GetString("AccountName");
            entity.BankName = dr.GetString("BankName");
            entity.BankCard = dr.GetString("BankCard");
            entity.TransState = dr.GetString("TransState");
            entity.LostState = dr.GetString("LostState");
            entity.ThirdPoundage = dr.GetDecimal("ThirdPoundage");
            entity.SumPoundage = dr.GetDecimal("SumPoundage");

            return entity;
        }

        /// <summary>
        /// Produces the 30 non-key columns used for inserts and updates. ID is omitted, so writing
        /// never sets the key column from the entity.
        /// </summary>
        protected override Hashtable GetHashByEntity(TransAcountDetailInfo obj)
        {
            TransAcountDetailInfo entity = obj;
            Hashtable ht = new Hashtable();
            ht.Add("TransBillID", entity.TransBillID);
            ht.Add("TransBillCode", entity.TransBillCode);
            ht.Add("BillID", entity.BillID);
            ht.Add("BillPkid", entity.BillPkid);
            ht.Add("StartStation", entity.StartStation);
            ht.Add("Saddress", entity.Saddress);
            ht.Add("EndStation", entity.EndStation);
            ht.Add("Eaddress", entity.Eaddress);
            ht.Add("SendDate", entity.SendDate);
            ht.Add("TakeDate", entity.TakeDate);
            ht.Add("SName", entity.SName);
            ht.Add("SMobile", entity.SMobile);
            ht.Add("Payment", entity.Payment);
            ht.Add("DKCarriage", entity.DKCarriage);
            ht.Add("BFValue", entity.BFValue);
            ht.Add("SHFValue", entity.SHFValue);
            ht.Add("Commision", entity.Commision);
            ht.Add("Poundage", entity.Poundage);
            ht.Add("StationPoundage", entity.StationPoundage);
            ht.Add("CenterPoundage", entity.CenterPoundage);
            ht.Add("FactHitMoney", entity.FactHitMoney);
            ht.Add("SCardNum", entity.SCardNum);
            ht.Add("IDCard", entity.IDCard);
            ht.Add("AccountName", entity.AccountName);
            ht.Add("BankName", entity.BankName);
            ht.Add("BankCard", entity.BankCard);
            ht.Add("TransState", entity.TransState);
            ht.Add("LostState", entity.LostState);
            ht.Add("ThirdPoundage", entity.ThirdPoundage);
            ht.Add("SumPoundage", entity.SumPoundage);
            return ht;
        }

        /// <summary>
        /// The keys are the same 30 column names that GetHashByEntity writes, in the same order,
        /// and the values are the display captions.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("TransBillID", "");
            dict.Add("TransBillCode", "转账单号");
            dict.Add("BillID", "票号");
            dict.Add("BillPkid", "票号ID");
            dict.Add("StartStation", "起运站");
            dict.Add("Saddress", "起运站名称");
            dict.Add("EndStation", "到达站");
            dict.Add("Eaddress", "到达站名称");
            dict.Add("SendDate", "发货日期");
            dict.Add("TakeDate", "提货日期");
            dict.Add("SName", "发货人");
            dict.Add("SMobile", "发货电话");
            dict.Add("Payment", "运费方式");
            dict.Add("DKCarriage", "代扣运费");
            dict.Add("BFValue", "保费");
            dict.Add("SHFValue", "代扣送货费");
            dict.Add("Commision", "货款");
            dict.Add("Poundage", "手续费");
            dict.Add("StationPoundage", "网点手续费");
            dict.Add("CenterPoundage", "总部手续费");
            dict.Add("FactHitMoney", "实发货款");
            dict.Add("SCardNum", "会员卡号");
            dict.Add("IDCard", "身份证号");
            dict.Add("AccountName", "持卡人名称");
            dict.Add("BankName", "银行名称");
            dict.Add("BankCard", "银行卡号");
            dict.Add("TransState", "审核状态");
            dict.Add("LostState", "挂失状态");
            dict.Add("ThirdPoundage", "下沉手续费");
            dict.Add("SumPoundage", "总手续费");
            return dict;            
        }
    }
}
