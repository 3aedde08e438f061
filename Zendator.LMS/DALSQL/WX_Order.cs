/*
 * Maps T_WX_Order rows to WX_OrderInfo and back through the three overrides that BaseDALSQL calls.
 * DataReaderToEntity reads every column by name, ID included. GetHashByEntity gives the same
 * columns without ID for insert and update. GetColumnNameAlias gives a display caption for each
 * column. The three lists must stay in step, so adding a column means adding it to each of them.
 * The class keeps no state, and the Instance property builds a new object on every access.
 */
using System.Data;
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// Data access for T_WX_Order keyed on ID, holding online shipping orders.
    /// </summary>
    public class WX_Order:BaseDALSQL<WX_OrderInfo>,IWX_Order
    {
        /// <summary>
        /// Callers share nothing through this property, because each get returns a fresh object.
        /// </summary>
        public static WX_Order Instance
        {
            get {
				return new WX_Order();
            }
        }

        #region 构造函数

        /// <summary>
        /// The base class builds its SQL from this table name and from ID as the key column.
        /// </summary>
        public WX_Order():base("T_WX_Order","ID")
		{
        }
		#endregion
        #region 数据转换实体类
        /// <summary>
        /// Only this mapping and the parameter mapping tie entity fields to table columns.
        /// </summary>
        protected override WX_OrderInfo DataReaderToEntity(IDataReader dataReader)
        {
           WX_OrderInfo objInfo = new WX_OrderInfo();
           SmartDataReader objReader = new SmartDataReader(dataReader);
			// The column name strings must equal the table's columns. A mismatch shows up only
			// when a row is read.
			objInfo.ID = objReader.GetInt32("ID");
			objInfo.UserID = objReader.GetInt32("UserID");
			objInfo.OrderNo = objReader.GetString("OrderNo");
			objInfo.ExtBillID = objReader.GetString("ExtBillID");
			// The column is spelled wxOperID while the property is WxOperID; the read and the
			// write both use the lower-case column name.
			objInfo.WxOperID = objReader.GetString("wxOperID");
			objInfo.SCardNum = objReader.GetString("SCardNum");
			objInfo.StartStation = objReader.GetString("StartStation");
			objInfo.StartStationName = objReader.GetString("StartStationName");
			objInfo.EndStation = objReader.GetString("EndStation");
			objInfo.EndStationName = objReader.GetString("EndStationName");
			objInfo.EndStationIDT = objReader.GetString("EndStationIDT");
			objInfo.EndStationNameT = objReader.GetString("EndStationNameT");
			objInfo.SendUserName = objReader.GetString("SendUserName");
			objInfo.SendUserPhone = objReader.GetString("SendUserPhone");
			objInfo.SendAddress = objReader.GetString("SendAddress");
			objInfo.ReceiveUserName = objReader.GetString("ReceiveUserName");
			objInfo.ReceiveUserPhone = objReader.GetString("ReceiveUserPhone");
			objInfo.ReceiveAddress = objReader.GetString("ReceiveAddress");
			objInfo.GoodsType = objReader.GetString("GoodsType");
			objInfo.GoodsName = objReader.GetString("GoodsName");
			objInfo.PackType = objReader.GetString("PackType");
			objInfo.GoodsNum = objReader.GetInt32("GoodsNum");
			// The weight, volume and fee columns are read as decimal, so their values keep exact
			// decimal digits.
			objInfo.GoodsWeight = objReader.GetDecimal("GoodsWeight");
			objInfo.GoodsVolume = objReader.GetDecimal("GoodsVolume");
			objInfo.PayType = objReader.GetString("PayType");
			objInfo.Payment = objReader.GetString("Payment");
			objInfo.Carriage = objReader.GetDecimal("Carriage");
			objInfo.SHFValue = objReader.GetDecimal("SHFValue");
			objInfo.SHFPay = objReader.GetString("SHFPay");
			objInfo.FreightValue = objReader.GetDecimal("FreightValue");
			objInfo.BFRate = objReader.GetDecimal("BFRate");
			objInfo.BFValue = objReader.GetDecimal("BFValue");
			objInfo.Commision = objReader.GetDecimal("Commision");
			objInfo.DeliverType = objReader.GetString("DeliverType");
			objInfo.IsBTWF = objReader.GetString("IsBTWF");
			objInfo.IsKongHuo = objReader.GetString("IsKongHuo");
			objInfo.ISBackTicket = objReader.GetString("ISBackTicket");
			// CreateTime is read back as stored and is not adjusted here.
			objInfo.CreateTime = objReader.GetDateTime("CreateTime");
			// Status, OrderSource and IsDel are ints here even though the captions describe them
			// as code values.
			objInfo.Status = objReader.GetInt32("Status");
			objInfo.Remark = objReader.GetString("Remark");
			objInfo.OrderSource = objReader.GetInt32("OrderSource");
			objInfo.TotalFee = objReader.GetDecimal("TotalFee");
			objInfo.IsDel = objReader.GetInt32("IsDel");
            // The entity is filled from the current row only, and advancing the reader is left to
            // the caller.
            return objInfo;
        }
        #endregion

        #region 插入语句提取参数封装到Hash中，方方便调用
        /// <summary>
        /// ID is never written; the database supplies it on insert.
        /// </summary>
        protected override System.Collections.Hashtable GetHashByEntity(WX_OrderInfo obj)
        {
            // Hashtable.Add throws ArgumentException on a repeated key, so each column may appear
            // only once.
            WX_OrderInfo objInfo = obj;
			System.Collections.Hashtable ht = new System.Collections.Hashtable();
			// UserID is written like every other field, so an update overwrites it with whatever
			// the entity holds.
			ht.Add("UserID", objInfo.UserID);
			ht.Add("OrderNo", objInfo.OrderNo);
			ht.Add("ExtBillID", objInfo.ExtBillID);
			// This key must stay wxOperID to match the column; the caption dictionary below uses
			// WxOperID instead.
			ht.Add("wxOperID", objInfo.WxOperID);
			ht.Add("SCardNum", objInfo.SCardNum);
			ht.Add("StartStation", objInfo.StartStation);
			ht.Add("StartStationName", objInfo.StartStationName);
			ht.Add("EndStation", objInfo.EndStation);
			ht.Add("EndStationName", objInfo.EndStationName);
			ht.Add("EndStationIDT", objInfo.EndStationIDT);
			ht.Add("EndStationNameT", objInfo.EndStationNameT);
			ht.Add("SendUserName", objInfo.SendUserName);
			ht.Add("SendUserPhone", objInfo.SendUserPhone);
			ht.Add("SendAddress", objInfo.SendAddress);
			ht.Add("ReceiveUserName", objInfo.ReceiveUserName);
			ht.Add("ReceiveUserPhone", objInfo.ReceiveUserPhone);
			ht.Add("ReceiveAddress", objInfo.ReceiveAddress);
			ht.Add("GoodsType", objInfo.GoodsType);
			ht.Add("GoodsName", objInfo.GoodsName);
			ht.Add("PackType", objInfo.PackType);
			ht.Add("GoodsNum", objInfo.GoodsNum);
			ht.Add("GoodsWeight", objInfo.GoodsWeight);
			ht.Add("GoodsVolume", objInfo.GoodsVolume);
			ht.Add("PayType", objInfo.PayType);
			ht.Add("Payment", objInfo.Payment);
			ht.Add("Carriage", objInfo.Carriage);
			ht.Add("SHFValue", objInfo.SHFValue);
			ht.Add("SHFPay", objInfo.SHFPay);
			ht.Add("FreightValue", objInfo.FreightValue);
			ht.Add("BFRate", objInfo.BFRate);
			ht.Add("BFValue", objInfo.BFValue);
			ht.Add("Commision", objInfo.Commision);
			ht.Add("DeliverType", objInfo.DeliverType);
			ht.Add("IsBTWF", objInfo.IsBTWF);
			ht.Add("IsKongHuo", objInfo.IsKongHuo);
			ht.Add("ISBackTicket", objInfo.ISBackTicket);
			// CreateTime is written from the entity, so callers must set it; nothing here fills in
			// the current time.
			ht.Add("CreateTime", objInfo.CreateTime);
			ht.Add("Status", objInfo.Status);
			ht.Add("Remark", objInfo.Remark);
			ht.Add("OrderSource", objInfo.OrderSource);
			ht.Add("TotalFee", objInfo.TotalFee);
			// IsDel is saved as an int value, and no row is removed when it changes.
			ht.Add("IsDel", objInfo.IsDel);
			return ht;
        }
        #endregion

        #region 取得字段参数与新的字段参数并存的字典
        /// <summary>
		/// 取得字段参数与新的字段参数并存的字典
		/// </summary>
		/// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // This Dictionary is created without a comparer, so its keys are case-sensitive and
            // Add throws on a duplicate key.
            Dictionary<string, string> ht = new Dictionary<string, string>();
			// Empty captions are kept so that every column still has a key.
			ht.Add("UserID","");
			ht.Add("OrderNo","");
			ht.Add("ExtBillID","外联单号");
			// Because the keys are case-sensitive, this entry matches only the exact text
			// WxOperID.
			ht.Add("WxOperID","公众号OpenID");
			ht.Add("SCardNum","会员卡号");
			ht.Add("StartStation","发货站点ID");
			ht.Add("StartStationName","发货站点名称");
			ht.Add("EndStation","到达站ID");
			ht.Add("EndStationName","到达站名称");
			ht.Add("EndStationIDT","中转站ID");
			ht.Add("EndStationNameT","中转站名称");
			ht.Add("SendUserName","发货人姓名");
			ht.Add("SendUserPhone","发货人手机号");
			ht.Add("SendAddress","发货地址");
			ht.Add("ReceiveUserName","收货人姓名");
			ht.Add("ReceiveUserPhone","收货人手机");
			ht.Add("ReceiveAddress","收货地址");
			ht.Add("GoodsType","产品类型");
			ht.Add("GoodsName","产品名称");
			ht.Add("PackType","包装方式");
			ht.Add("GoodsNum","产品数量");
			ht.Add("GoodsWeight","产品重量");
			ht.Add("GoodsVolume","产品体积");
			// PayType has an empty caption, while Payment carries the payment-method caption.
			ht.Add("PayType","");
			ht.Add("Payment","运费方式");
			ht.Add("Carriage","运费");
			ht.Add("SHFValue","送货费");
			ht.Add("SHFPay","送货费方式");
			ht.Add("FreightValue","保价");
			ht.Add("BFRate","保价率");
			ht.Add("BFValue","保费");
			ht.Add("Commision","代收款");
			ht.Add("DeliverType","交接方式");
			ht.Add("IsBTWF","不提勿返");
			ht.Add("IsKongHuo","控货");
			ht.Add("ISBackTicket","签回单");
			ht.Add("CreateTime","");
			// According to this caption, Status 0 means unprocessed and 1 means processed.
			ht.Add("Status","状态 0未处理 1已处理");
			ht.Add("Remark","备注");
			// According to this caption, OrderSource 1 and 2 name the two order channels.
			ht.Add("OrderSource","订单来源 1微信 2银行");
			ht.Add("TotalFee","总费用");
			// According to this caption, IsDel 0 means kept and 1 means deleted.
			ht.Add("IsDel","是否删除 0未删除 1已删除");
            return ht;
        }
		#endregion
    }
}
