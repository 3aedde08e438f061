/*
 * Stores lost-bill reports in TF_LostList and records a bill as lost. The overrides map a reader
 * row to LostListInfo, an entity to a column hash and columns to display names for the base
 * data-access class. BillLost first loads the bill with its member, commission and lost-list data,
 * then decides by commission state which writes to make. All of its writes share one transaction,
 * so if any step fails none of them are kept and the caller gets 0.
 */
using System;
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using System.Collections;
using System.Data;
using System.Data.Common;
using MELNEMEX.Framework.Commons;
using Zendator.LMS;
using Zendator.LMS.IDAL;
using System.Text;
using Zendator.LMS.Entity;
namespace Zendator.LMS.DALSQL
{
	/// <summary>
	/// LostList数据访问层(SQL Server)。
	/// </summary>		
	public class LostList : BaseDALSQL<LostListInfo>, ILostList
    {

        public static LostList Instance
        {
            get
            {
                return new LostList();
            }
        }

		/// <summary>
		/// LostList数据访问层构造函数。
		/// </summary>		
		public LostList() : base("TF_LostList", "ID")
		{}
		
	
		/// <summary>
		/// 将 SmartDataReader中当前的数据行转换到DictionaryEntry中(LostList表)。
		/// </summary>
		/// <param name="dataReader">包含所要操作的数据行的SmartDataReader</param>
		/// <returns>返回包含传递数据行的DictionaryEntry。</returns>		
		protected override LostListInfo DataReaderToEntity(IDataReader dataReader)
		{
			LostListInfo lostList = new LostListInfo();
			SmartDataReader drLostList = new SmartDataReader(dataReader);
			lostList.ID = drLostList.GetInt32("ID");
			lostList.BillPkid = drLostList.GetInt32("BillPkid");
			lostList.LostDate = drLostList.GetDateTime("LostDate");
			lostList.Loster = drLostList.GetString("Loster");
			lostList.Oper = drLostList.GetString("Oper");
			lostList.Remark = drLostList.GetString("Remark");
			lostList.LostBillState = drLostList.GetString("LostBillState");
			lostList.SNameID = drLostList.GetString("SNameID");
			lostList.LostID = drLostList.GetString("LostID");
			lostList.LostType = drLostList.GetString("LostType");
			lostList.PayType = drLostList.GetString("PayType");
            // PayMoney is read as a 16-bit integer.
            lostList.PayMoney = drLostList.GetInt16("PayMoney");
			return lostList;
		}

        protected override Hashtable GetHashByEntity(LostListInfo obj)
        {
            LostListInfo lostList = obj;
            Hashtable hash = new Hashtable();

			// Every mapped column except the key ID goes into the hash.
			hash.Add("BillPkid",lostList.BillPkid);
			hash.Add("LostDate",lostList.LostDate);
			hash.Add("Loster",lostList.Loster);
			hash.Add("Oper",lostList.Oper);
			hash.Add("Remark", lostList.Remark);
			hash.Add("LostBillState", lostList.LostBillState);
			hash.Add("SNameID", lostList.SNameID);
			hash.Add("LostID", lostList.LostID);
			hash.Add("LostType", lostList.LostType);
			hash.Add("PayType", lostList.PayType);
			hash.Add("PayMoney",lostList.PayMoney);
            return hash;
        }

        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> columnNameAlias = new Dictionary<string, string>();
			// SNameID, LostID and LostType are hashed but have no display name here.
			columnNameAlias.Add("BillPkid","票号外键");
			columnNameAlias.Add("LostDate","挂失时间");
			columnNameAlias.Add("Loster","挂失人");
			columnNameAlias.Add("Oper","操作人");
			columnNameAlias.Add("Remark","备注");
			columnNameAlias.Add("LostBillState","是否开具挂失单");
			columnNameAlias.Add("PayType","支付类型(扣费、转账、交现)");
			columnNameAlias.Add("PayMoney","挂失费金额");
            return columnNameAlias;
        }
        #region 挂失
        //挂失
        public int BillLost(string Id,LostListInfo info, FreightEventInfo evenInfo, string type)
        {
            DbTransaction tran = CreateTransaction();
            try
            {
                int billId;
                // A non-numeric Id ends in 0 before any SQL runs.
                if (!int.TryParse(Id, out billId)) throw new Exception("");
                // A row is returned only when the bill's member has transtype '2' or no member
                // matches, and CommisionFreezeState is not '1'. The left joins to the balance and
                // lost-list tables can return several rows, but only the first is read.
                string sql = @"select isnull(commisionstate,'0') as  CommisionState,a.ID,BillID,BillCode,State,SendDate,d.StationName Saddress,e.StationName Eaddress,Payment,Carriage,Commision,XXFValue,BFValue,SHFValue,PrintTimes,PutCommsionType,ISBackTicket,ISWaitInform,FreightName,SCardNum,SName,SPhone,EName,EPhone,PlatCode,FillName,a.Memo,StartStation,EndStation,case CommisionState  when 1 then '已到账' when 2 then '已发放' when 3 then '已回签' else '未到账' end CommisionState,LostBillState,TF_LostList.Remark,TF_LostList.Loster,TF_LostList.Oper from TF_FreightBill a left join TF_FreightTakeBalance on a.id=TF_FreightTakeBalance.BillPkid left join TF_LostList on a.id=TF_LostList.BillPkId left join tc_members c on a.Scardnum=c.memberid left join TM_CityList d on a.StartStation=d.StationID left join TM_CityList e on a.EndStation=e.StationID left join TT_LineMain f on e.LineID=f.ID where a.ID='"+Id+"' and isnull(c.transtype,'2')='2' and CommisionFreezeState!='1' ";
                DataTable dt = Instance.SqlTable(sql, tran);
                if (dt.Rows.Count <= 0)
                {//无法挂失
                    throw new Exception("");
                }
                string CommisionState="0";
                // The commission value is read as an int, with 0 used when it cannot be parsed.
                // Below 2 picks branch "0" and 2 or more picks branch "1", so exactly one branch
                // runs; e.g. 1 gives "0" and 3 gives "1".
                if (dt.Rows[0]["CommisionState"].ToString().ToInt32(0)<2)
                {
                    CommisionState = "0";
                }
                else if (dt.Rows[0]["CommisionState"].ToString().ToInt32(0) >= 2)
                {
                    CommisionState = "1";
                }
                //balance表记录状态
                if (CommisionState == "0")
                {
                    if (!Instance.Insert(info, tran)) throw new Exception("");
                    // The update only matches a bill whose LostState is still empty, and it must
                    // change a row, so a bill already marked 挂失 rolls back the whole report.
                    sql = "update TF_Freightbill set LostState='挂失' where id='"+info.BillPkid+"' and isnull(LostState,'')='' ";
                    if (Instance.SqlExecute(sql, tran) <= 0) throw new Exception("");
                    // The number of TFin_SCardDown rows deleted is not checked, so having none is
                    // allowed.
                    sql = "delete TFin_SCardDown where billid='" + dt.Rows[0]["BillID"].ToString().Replace("'", "''") + "' and billpkid='" + billId + "'";
                    Instance.SqlExecute(sql, tran);
                    if (!CommonFunction.Instance.AddFreightEvent(evenInfo, tran)) throw new Exception("");
                    // A 扣费 payment adds a fixed fee of 10 of type "4", charged to the bill's start
                    // station.
                    if (info.PayType == "扣费")
                    {
                        KFOperFeeInfo model = new KFOperFeeInfo();
                        model.OperFeeType = "4";
                        model.BillPkid = Id.ToInt32(0);
                        model.OperStation = evenInfo.OperStation;
                        // OperFullName is split on '-': "A-B-C" gives department B and name C. A
                        // name with no '-' throws here, which rolls back the report.
                        model.OperDept = evenInfo.OperFullName.Split('-')[1];
                        model.OperName = evenInfo.OperFullName.Split('-')[evenInfo.OperFullName.Split('-').Length - 1].ToString();
                        model.OldFee = "";
                        model.NewFee = "";
                        model.KCStationID = FreightBill.Instance.FindSingle("ID=" + Id, tran).StartStation;
                        model.Remark = "票号" + evenInfo.BillID + "挂失费";
                        model.OperFee = 10;
                        if (!KFOperFee.Instance.Insert(model, tran))
                        {
                            throw new Exception();
                        }
                    }
                }
                else if (CommisionState == "1")
                {
                    if (!Instance.Insert(info, tran)) throw new Exception("");
                    if (!CommonFunction.Instance.AddFreightEvent(evenInfo, tran)) throw new Exception("");
                    if (info.PayType == "扣费")
                    {
                        KFOperFeeInfo model = new KFOperFeeInfo();
                        model.OperFeeType = "4";
                        model.BillPkid = Id.ToInt32(0);
                        model.OperStation = evenInfo.OperStation;
                        model.OperDept = evenInfo.OperFullName.Split('-')[1];
                        model.OperName = evenInfo.OperFullName.Split('-')[evenInfo.OperFullName.Split('-').Length - 1].ToString();
                        model.OldFee = "";
                        model.NewFee = "";
                        model.KCStationID = FreightBill.Instance.FindSingle("ID=" + Id, tran).StartStation;
                        model.Remark = "票号" + evenInfo.BillID + "挂失费";
                        model.OperFee = 10;
                        if (!KFOperFee.Instance.Insert(model, tran))
                        {
                            throw new Exception();
                        }
                    }
                }
                tran.Commit();
                return 1;
            }
            catch (Exception ex)
            {
                tran.Rollback();
                return 0;
            }
            finally
            {
                if (tran != null) tran.Dispose();
            }
        }
        #endregion
    }
}
