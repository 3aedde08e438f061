/*
 * Maps TFin_KFOperFee rows to KFOperFeeInfo and back for BaseDALSQL. Each row is a fee adjustment
 * recorded against a bill, with the amount before and after the change and the station charged.
 * The reader and the hashtable address the same twelve non-key columns by name, and
 * GetColumnNameAlias labels them.
 */
using System.Collections;
using System.Data;
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using System.Text;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
using System.Data.SqlClient;
using System.Transactions;
using System.Data.Common;
namespace Zendator.LMS.DALSQL
{
   public class KFOperFee: BaseDALSQL<KFOperFeeInfo>,IKFOperFee
{
    /// <summary>
    /// A new KFOperFee is built on each access.
    /// </summary>
    public static KFOperFee Instance
 {
        get { return new KFOperFee(); }
    }
	public KFOperFee() : base("TFin_KFOperFee","ID")
	{
	}
	protected override KFOperFeeInfo DataReaderToEntity(IDataReader dataReader)
	{
		KFOperFeeInfo info = new KFOperFeeInfo();
		SmartDataReader sdr = new SmartDataReader(dataReader);
		info.ID = sdr.GetInt32("ID");
		info.OperFeeType = sdr.GetString("OperFeeType");
		info.OperTime = sdr.GetDateTime("OperTime");
		info.BillPkid = sdr.GetInt32("BillPkid");
		info.OperStation = sdr.GetString("OperStation");
		info.OperDept = sdr.GetString("OperDept");
		info.OperName = sdr.GetString("OperName");
		// OldFee, NewFee and ChangeFee are read as strings, while OperFee is a decimal, so the
		// before and after amounts are kept as text.
		info.OldFee = sdr.GetString("OldFee");
		info.NewFee = sdr.GetString("NewFee");
		info.ChangeFee = sdr.GetString("ChangeFee");
		info.Remark = sdr.GetString("Remark");
		info.KCStationID = sdr.GetString("KCStationID");
		info.OperFee = sdr.GetDecimal("OperFee");
		return info;
	}
	protected override Hashtable GetHashByEntity(KFOperFeeInfo obj)
	{
		KFOperFeeInfo info = obj;
		Hashtable hashtable = new Hashtable();
		hashtable.Add("OperFeeType", info.OperFeeType);
		hashtable.Add("OperTime", info.OperTime);
		// BillPkid is written as an Int32, which links the fee record to a bill by its numeric
		// key.
		hashtable.Add("BillPkid", info.BillPkid);
		hashtable.Add("OperStation", info.OperStation);
		hashtable.Add("OperDept", info.OperDept);
		hashtable.Add("OperName", info.OperName);
		hashtable.Add("OldFee", info.OldFee);
		hashtable.Add("NewFee", info.NewFee);
		hashtable.Add("ChangeFee", info.ChangeFee);
		hashtable.Add("Remark", info.Remark);
		hashtable.Add("KCStationID", info.KCStationID);
		hashtable.Add("OperFee", info.OperFee);
		return hashtable;
	}
	public override Dictionary<string, string> GetColumnNameAlias()
	{
		Dictionary<string, string> map = new Dictionary<string, string>();
		// The label lists the OperFeeType values: 1 is a change to the goods payment, 2 is a
		// cancelled collection, and 3 is a cancelled membership card.
		map.Add("OperFeeType","操作费类型(1货款增减,2取消代收,3取消会员卡)");
		map.Add("OperTime","操作日期");
		map.Add("BillPkid","票号ID");
		map.Add("OperStation","操作网点（只针对总部操作的）");
		map.Add("OperDept","操作部门");
		map.Add("OperName","修改人");
		map.Add("OldFee","改前金额");
		map.Add("NewFee","改后金额");
		map.Add("ChangeFee","金额变化");
		map.Add("Remark","备注");
		map.Add("KCStationID","扣除网点");
		map.Add("OperFee","费用金额");
		return map;
		}
	}
}
