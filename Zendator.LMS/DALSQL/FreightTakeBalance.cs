/*
 * Maps rows of the TF_FreightTakeBalance table, keyed by ID, to FreightTakeBalanceInfo objects and
 * back, on top of the shared BaseDALSQL data layer. Reads go through DataReaderToEntity, which
 * copies each named column of the current reader row into a new entity. Writes go through
 * GetHashByEntity, which turns an entity into a column-name-to-value table for the base class.
 * GetColumnNameAlias supplies a Chinese description for each column name.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 提货点固定费用结算表数据层

    /// </summary>
    public partial class FreightTakeBalance : BaseDALSQL<FreightTakeBalanceInfo>, IFreightTakeBalance
    {
        /// <summary>
        /// Each read of this property builds a fresh object, so callers share no state through it.
        /// </summary>
        public static FreightTakeBalance Instance { get { return new FreightTakeBalance(); } }

        /// <summary>
        /// 构造函数
        /// </summary>
        public FreightTakeBalance()
            : base("TF_FreightTakeBalance", "ID")
        {

        }

        /// <summary>
        /// 实体类与DataReader的转换
        /// </summary>
        /// <param name="dataReader"></param>
        /// <returns></returns>
        protected override FreightTakeBalanceInfo DataReaderToEntity(IDataReader dataReader)
        {
            // Builds one entity from the reader's current row. The caller positions the reader
            // first, and this method never advances it.
            FreightTakeBalanceInfo model = new FreightTakeBalanceInfo();
            // The wrapper reads values by column name, so the order of the reads below need not
            // match the column order of the query.
            SmartDataReader sdr = new SmartDataReader(dataReader);
            // ID is read here but left out of GetHashByEntity, so it reaches the entity only on
            // reads.
            model.ID = sdr.GetInt32("ID");
            model.BillPkid = sdr.GetInt32("BillPkid");
            model.TakeDate = sdr.GetDateTime("TakeDate");
            model.TakeStation = sdr.GetString("TakeStation");
            model.TakeUName = sdr.GetString("TakeUName");
            model.PaperType = sdr.GetString("PaperType");
            model.PaperCode = sdr.GetString("PaperCode");
            model.PayTye = sdr.GetString("PayTye");
            model.Memo = sdr.GetString("Memo");
            model.CommisionState = sdr.GetString("CommisionState");
            model.ReportDate = sdr.GetDateTime("ReportDate");
            // IsTakeback and IsTakeBack, further down, are read as two separate columns into two
            // separate properties that differ only in letter case.
            model.IsTakeback = Convert.ToString(sdr.GetString("IsTakeback"));
            model.AgentIdCard = sdr.GetString("AgentIdCard");
            model.AgentTel = sdr.GetString("AgentTel");
            model.SendPerson = sdr.GetString("SendPerson");
            model.DeliverDate = sdr.GetDateTime("DeliverDate");
            model.WarehouseFee =sdr.GetInt32("WarehouseFee");
            model.SendOrderID = sdr.GetString("SendOrderID");
            model.SendTel = sdr.GetString("SendTel");
            model.TransState = sdr.GetString("TransState");
            model.AddTime = sdr.GetDateTime("AddTime");
            model.PaymentType = sdr.GetString("PaymentType");
            model.TakeNo = sdr.GetString("TakeNo");
            model.ThirdOutStockDate = sdr.GetDateTime("ThirdOutStockDate");
            model.ThirdOutStockPSY = sdr.GetString("ThirdOutStockPSY");
            model.ThirdPSYTel = sdr.GetString("ThirdPSYTel");
            model.IsTakeBack = Convert.ToString(sdr.GetString("IsTakeBack"));
            model.TFSHFBackDate = sdr.GetDateTime("TFSHFBackDate");
            model.YFJZState = Convert.ToString(sdr.GetString("YFJZState"));
            model.HKJZState = Convert.ToString(sdr.GetString("HKJZState"));
            model.YFJZTime = sdr.GetDateTime("YFJZTime");
            return model;
        }
        /// <summary>
        /// 实体类转换成Hash表
        /// </summary>
        /// <param name="model">实体类对象</param>
        /// <returns>Hashtable</returns>
        protected override Hashtable GetHashByEntity(FreightTakeBalanceInfo model)
        {
            // Keys are the table's column names and values come straight from the entity. The base
            // class consumes this table when it writes a row.
            Hashtable ht = new Hashtable();
            // ID is not added, so the hash holds only the non-key columns named here.
            ht.Add("BillPkid", model.BillPkid);
            ht.Add("TakeDate", model.TakeDate);
            ht.Add("TakeStation", model.TakeStation);
            ht.Add("TakeUName", model.TakeUName);
            ht.Add("PaperType", model.PaperType);
            ht.Add("PaperCode", model.PaperCode);
            ht.Add("PayTye", model.PayTye);
            ht.Add("Memo", model.Memo);
            ht.Add("CommisionState", model.CommisionState);
            ht.Add("ReportDate", model.ReportDate);
            // A default Hashtable compares keys with case sensitivity, so this key and
            // "IsTakeBack" below can both be added. An exact repeat of a key would make Add throw.
            ht.Add("IsTakeback", model.IsTakeback);
            ht.Add("AgentIdCard", model.AgentIdCard);
            ht.Add("AgentTel", model.AgentTel);
            ht.Add("SendPerson", model.SendPerson);
            ht.Add("DeliverDate", model.DeliverDate);
            ht.Add("WarehouseFee", model.WarehouseFee);
            ht.Add("SendOrderID", model.SendOrderID);
            ht.Add("SendTel", model.SendTel);
            ht.Add("TransState", model.TransState);
            ht.Add("AddTime", model.AddTime);
            ht.Add("PaymentType", model.PaymentType);
            ht.Add("TakeNo", model.TakeNo);
            ht.Add("ThirdOutStockDate", model.ThirdOutStockDate);
            ht.Add("ThirdOutStockPSY", model.ThirdOutStockPSY);
            ht.Add("ThirdPSYTel", model.ThirdPSYTel);
            ht.Add("IsTakeBack", model.IsTakeBack);
            ht.Add("TFSHFBackDate", model.TFSHFBackDate);
            ht.Add("YFJZState", model.YFJZState);
            ht.Add("HKJZState", model.HKJZState);
            ht.Add("YFJZTime", model.YFJZTime);
            return ht;
        }

        /// <summary>
        /// 得到字段名称和描述的映射
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Dictionary.Add throws on a repeated key, so every name added below must be distinct.
            // As with the Hashtable, "IsTakeback" and "IsTakeBack" count as different keys.
            var result = new Dictionary<string, string>();
            result.Add("BillPkid", "外键");
            result.Add("TakeDate", "提货日期");
            result.Add("TakeStation", "提货站点");
            result.Add("TakeUName", "提货人");
            result.Add("PaperType", "证件类型");
            result.Add("PaperCode", "证件号");
            result.Add("PayTye", "付款类型(从字典表取)");
            result.Add("Memo", "备注");
            // FactCarriage, the fee and bank columns below it, and the put-out and sign columns
            // are described here but are not read or written by the two mappings above.
            result.Add("FactCarriage", "实收运费");
            result.Add("FactCommision", "实收货款");
            result.Add("Poundage", "手续费");
            result.Add("FactHitMoney", "实发金额");
            result.Add("CommisionState", "货款状态");
            result.Add("BankName", "银行名称");
            result.Add("Account", "银行帐号");
            result.Add("AccountName", "户名");
            result.Add("ReportDate", "到账日期");
            result.Add("PutoutStation", "放款网点");
            result.Add("PutoutDate", "下载/发放日期");
            result.Add("PutoutPerson", "下载/发放人");
            result.Add("SignDate", "回签日期");
            result.Add("SignPerson", "回签人");
            result.Add("IsTakeback", "黄票回收");
            result.Add("AgentIdCard", "代理人身份证号");
            result.Add("AgentTel", "代理电话");
            result.Add("SendPerson", "派送员");
            result.Add("DeliverDate", "派送日期");
            result.Add("WarehouseFee", "仓储费");
            result.Add("SendOrderID", "派送单号");
            result.Add("SendTel", "派送电话");
            result.Add("TransState", "无卡转账状态");
            // AddTime gets an empty description, unlike every other column in the map.
            result.Add("AddTime", "");
            result.Add("PaymentType", "提货付款方式");
            result.Add("TakeNo", "批量提货单号");
            result.Add("ThirdOutStockDate", "出库日期");
            result.Add("ThirdOutStockPSY", "出库配送员");
            result.Add("ThirdPSYTel", "配送员电话");
            // The description says a value of 1 marks the delivery fee as taken back.
            result.Add("IsTakeBack", "提付送货费收回状态（1收回）");
            result.Add("TFSHFBackDate", "提付送货费收回日期");
            result.Add("YFJZState", "运费交账状态");
            result.Add("HKJZState", "货款交账状态");
            result.Add("YFJZTime", "运费交账时间(同运费分配时间)");
            return result;
        }
    }
}
