/*
 * Reads and writes TF_Arrange dispatch orders and confirms them. The base access class does the
 * plain row work, using the three column mappings below. ConfirmArrange runs inside one
 * transaction: it checks the order is not yet settleable and marks it pending settlement
 * (IsBalance "0"). It then sets the matching truck to running and calls ChangeTruckSeq once for
 * each station listed in CrossStations. ChangeTruckSeq advances a per-type, per-station sequence
 * counter. It then inserts one route sheet into the station, HQ or inter-province table, chosen by
 * ArrangeType. Any failed step rolls back every write made so far and returns false.
 */
using System;
using System.Data.Common;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 表TF_Arrange的数据访问类:TF_Arrange
    /// </summary>
    public class Arrange : MELNEMEX.Framework.ControlUtil.BaseDALSQL<Zendator.LMS.Entity.ArrangeInfo>, IDAL.IArrange
    {
        /// <summary>
        /// Each read builds a new Arrange, so no state is shared through this property.
        /// ConfirmArrange and ChangeTruckSeq use the same pattern on the other access classes and
        /// pass the transaction explicitly.
        /// </summary>
        public static Arrange Instance
        {
            get { return new Arrange(); }
        }
        #region Constructor
        /// <summary>
        /// Binds the base class to table TF_Arrange with ID as the key column, which FindByID and
        /// Update below rely on.
        /// </summary>
        public Arrange()
            : base("TF_Arrange", "ID")
        {
        }
        #endregion
        /// <summary>
        /// Builds one ArrangeInfo from the current reader row by column name. These names must
        /// match the keys in GetHashByEntity so that a read-then-Update round trip keeps every
        /// field.
        /// </summary>
        protected override Zendator.LMS.Entity.ArrangeInfo DataReaderToEntity(System.Data.IDataReader dataReader)
        {
            Zendator.LMS.Entity.ArrangeInfo entity = new Zendator.LMS.Entity.ArrangeInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            entity.ID = dr.GetInt32("ID");
            entity.ArrangeType = dr.GetString("ArrangeType");
            entity.ArrangeDate = dr.GetDateTime("ArrangeDate");
            entity.TruckID = dr.GetInt32("TruckID");
            entity.TruckCode = dr.GetString("TruckCode");
            entity.CrossStations = dr.GetString("CrossStations");
            entity.State = dr.GetString("State");
            entity.BalanceType = dr.GetString("BalanceType");
            entity.TruckFee = dr.GetDecimal("TruckFee");
            entity.Remark = dr.GetString("Remark");
            entity.LeaveDate = dr.GetDateTime("LeaveDate");
            entity.OperName = dr.GetString("OperName");
            entity.IsBalance = dr.GetString("IsBalance");
            entity.BalanceTruckFee = dr.GetDecimal("BalanceTruckFee");
            entity.BalanceOperName = dr.GetString("BalanceOperName");
            entity.BalanceDate = dr.GetDateTime("BalanceDate");
            return entity;
        }
        #region GetHashByEntity
        /// <summary>
        /// 把实体类转为Hashtable，以便用于参数传递
        /// </summary>
        protected override System.Collections.Hashtable GetHashByEntity(Zendator.LMS.Entity.ArrangeInfo obj)
        {
            Zendator.LMS.Entity.ArrangeInfo entity = obj;
            // ID is left out of the parameter set because Update takes the key separately, as in
            // Update(arrinfo, ID, tran). Hashtable.Add throws on a repeated key, so each column
            // may appear only once.
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht.Add("ArrangeType", entity.ArrangeType);
            ht.Add("ArrangeDate", entity.ArrangeDate);
            ht.Add("TruckID", entity.TruckID);
            ht.Add("TruckCode", entity.TruckCode);
            ht.Add("CrossStations", entity.CrossStations);
            ht.Add("State", entity.State);
            ht.Add("BalanceType", entity.BalanceType);
            ht.Add("TruckFee", entity.TruckFee);
            ht.Add("Remark", entity.Remark);
            ht.Add("LeaveDate", entity.LeaveDate);
            ht.Add("OperName", entity.OperName);
            ht.Add("IsBalance", entity.IsBalance);
            ht.Add("BalanceTruckFee", entity.BalanceTruckFee);
            ht.Add("BalanceOperName", entity.BalanceOperName);
            ht.Add("BalanceDate", entity.BalanceDate);
            return ht;
        }
        #endregion
        #region GetColumnNameAlias
        /// <summary>
        /// 获取列的中文别名
        /// </summary>
        public override System.Collections.Generic.Dictionary<string, string> GetColumnNameAlias()
        {
            // The labels record the code values used in logic. ArrangeType 6, 8 or 9 picks the
            // route-sheet branch in ChangeTruckSeq, and IsBalance "N", "0" or "1" gates
            // ConfirmArrange.
            System.Collections.Generic.Dictionary<string, string> dic = new System.Collections.Generic.Dictionary<string, string>();
            dic.Add("ArrangeType", "派车类型(3种，6网点派车，8总部派车，9省际派车)");
            dic.Add("ArrangeDate", "派车时间");
            dic.Add("TruckID", "车辆ID");
            dic.Add("TruckCode", "车牌号");
            dic.Add("CrossStations", "途径站(','号起止，间隔)");
            dic.Add("State", "状态(0未完成,1已完成)");
            dic.Add("BalanceType", "车费结算(回付/提付)(网点付/扣网点)");
            dic.Add("TruckFee", "总车费");
            dic.Add("Remark", "备注");
            dic.Add("LeaveDate", "发车时间");
            dic.Add("OperName", "操作员");
            dic.Add("IsBalance", "是否结算(N不能结算，0待结算,1已结算)");
            dic.Add("BalanceTruckFee", "结算车费");
            dic.Add("BalanceOperName", "结算人");
            dic.Add("BalanceDate", "结算时间");
            return dic;
        }
        #endregion

        #region 其他方法

        /// <summary>
        /// 新建派车单确认,同时产生发车路单.
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="HQStationID"></param>
        /// <param name="OperName"></param>
        /// <returns></returns>
        public bool ConfirmArrange(string ID,string HQStationID,string OperName)
        {
            // One transaction carries every read and write below, including those made through
            // TruckInfo, TruckSeq and the route-sheet classes, so commit or rollback covers them
            // all together.
            DbTransaction tran = CreateTransaction();
            try
            {
                ArrangeInfo arrinfo = FindByID(ID, tran);
                // Only an order still at "N" can be confirmed. A second confirm finds "0" or "1",
                // throws, and returns false with nothing changed.
                if (arrinfo.IsBalance != "N")
                {
                    throw new Exception();
                }
                arrinfo.IsBalance = "0";                //改为待结算状态.
                // The update goes through the same transaction, so a later failure undoes the
                // change to pending settlement.
                Update(arrinfo, ID, tran);
                //将该车改为运行状态
                var truckinfo = TruckInfo.Instance.FindSingle("TruckCode='"+(arrinfo.TruckCode ?? "").Replace("'", "''")+"'",tran);
                truckinfo.TruckState = "运行";
                // A failed truck update throws, which also rolls back the IsBalance change already
                // written.
                if (!TruckInfo.Instance.Update(truckinfo, truckinfo.ID, tran))
                {
                    throw new Exception();
                }
                //把发车路单发出来.包括起始站.要把其中的','号去掉.
                string[] allsendstations = arrinfo.CrossStations.TrimEnd(',').TrimStart(',').Contains(",")
                    ? arrinfo.CrossStations.TrimEnd(',').TrimStart(',').Split(',')
                    : new string[] { arrinfo.CrossStations.TrimEnd(',').TrimStart(',') };
                //发出车路单.
                for (int i = 0; i < allsendstations.Length; i++)
                {
                    // Stations come from CrossStations after stripping leading and trailing
                    // commas. For example, ",12,15," gives "12" and "15", and ",12," gives just
                    // "12". An empty list still yields one empty station ID. A failure for any
                    // station throws and discards the sheets already inserted for earlier
                    // stations.
                    if (
                        !ChangeTruckSeq(arrinfo,allsendstations[i],HQStationID,truckinfo,
                            OperName,tran))
                    {
                        throw new Exception();
                    }
                }

                // The commit is reached only after the order, the truck and every station's sheet
                // have all been written.
                tran.Commit();
                return true;
            }
            catch (Exception)
            {
                // Every exception in the try block, including the bare ones used for failed
                // checks, ends here, so callers only ever see true or false.
                tran.Rollback();
                return false;
            }
            finally
            {
                if (tran != null)
                    tran.Dispose();
            }
        }
        /// <summary>
        /// 改变派车单的路段.同时把网点路线发放.
        /// </summary>
        /// <param name="arrangeinfo"></param>
        /// <param name="StationID"></param>
        /// <param name="HQStationID"></param>
        /// <param name="truckinfo"></param>
        /// <param name="OperName"></param>
        /// <param name="tran"></param>
        /// <returns></returns>
        private bool ChangeTruckSeq(ArrangeInfo arrangeinfo,string StationID,string HQStationID,TruckInfoInfo truckinfo,string OperName,DbTransaction tran)
        {
            //发网点派车路单.每个站只有一张.发了路单.这个站里的发货才有对应的发货路单.
            TruckSeq ts = TruckSeq.Instance;
            // There is one counter row per ArrangeType and StationID pair. Quotes are doubled and
            // null becomes empty so that a value containing ' cannot end the SQL literal early.
            var truckseqinfo = ts.FindSingle("TruckType='" + (arrangeinfo.ArrangeType ?? "").Replace("'", "''") + "' and StationID='" + (StationID ?? "").Replace("'", "''") + "'", tran);
            // The first sheet for a pair inserts the counter with SeqNo 1; later sheets raise it
            // by one. For example, three confirms of type 8 for station 12 give 1, 2 and 3.
            if (truckseqinfo == null)
            {
                //第一次给该站单发车路单.
                truckseqinfo = new TruckSeqInfo();
                truckseqinfo.TruckType = arrangeinfo.ArrangeType;
                truckseqinfo.StationID = StationID;
                truckseqinfo.SeqNo = 1;
                if (!TruckSeq.Instance.Insert(truckseqinfo, tran))
                {
                    return false;
                }
            }
            else
            {
                // The read, increment and write all happen inside the caller's transaction, so a
                // rollback also restores the previous counter.
                truckseqinfo.SeqNo = truckseqinfo.SeqNo + 1;
                if (!TruckSeq.Instance.Update(truckseqinfo, truckseqinfo.ID, tran))
                {
                    return false;
                }
            }

            // The ArrangeType value picks which sheet table receives the row. Any other value only
            // advances the counter and then reaches the final true.
            if (arrangeinfo.ArrangeType == "6")
            {
                //发网点派车路单.网点派车的是省内零散件.没有结端站.
                StationTruckInfo st = new StationTruckInfo();
                // The number joins type, station and sequence as text. Type "6", station "12" and
                // SeqNo 3 give "6123".
                st.TruckNum = truckseqinfo.TruckType + truckseqinfo.StationID + truckseqinfo.SeqNo;//路单号.每张路单唯一.目的地发料可据此路单号找到路单信息.最终到达.
                st.SendStation = truckseqinfo.StationID;
                // A station dispatch runs from the station to the headquarters station passed into
                // ConfirmArrange.
                st.ArriveStation = HQStationID;
                st.TruckCard = truckinfo.TruckCode;
                st.Driver = truckinfo.Owner;
                st.DriverPhone = truckinfo.DriverPhone;
                st.TruckFee = arrangeinfo.TruckFee;
                st.BalanceType = arrangeinfo.BalanceType;
                st.ArrangeID = arrangeinfo.ID;
                st.OperName = OperName;
                if (!StationTruck.Instance.Insert(st, tran))
                {
                    return false;
                }
            }
            else if (arrangeinfo.ArrangeType == "8")
            {
                //8种：总部派车并发出派车路单.
                HQTruckInfo hq = new HQTruckInfo();
                hq.TruckNum = truckseqinfo.TruckType + truckseqinfo.StationID + truckseqinfo.SeqNo;//路单号.每张路单唯一.目的地发料可据此路单号找到路单信息.最终到达
                // An HQ dispatch reverses the direction of type 6: it sends from headquarters and
                // arrives at the station.
                hq.SendStation = HQStationID;
                hq.ArriveStation = truckseqinfo.StationID;
                hq.TruckCard = truckinfo.TruckCode;
                hq.Driver = truckinfo.Owner;
                hq.DriverPhone = truckinfo.DriverPhone;
                hq.TruckFee = arrangeinfo.TruckFee;
                hq.BalanceType = arrangeinfo.BalanceType;
                hq.ArrangeID = arrangeinfo.ID;
                hq.OperName = OperName;
                if (!HQTruck.Instance.Insert(hq, tran))
                {
                    return false;
                }
            }
            else if (arrangeinfo.ArrangeType == "9")
            {
                  ProvincesTruckInfo pt = new ProvincesTruckInfo();
                pt.TruckNum = truckseqinfo.TruckType + truckseqinfo.StationID + truckseqinfo.SeqNo;//路单号.每张路单唯一.目的地发料可据此路单号找到路单信息.最终到达
                  // An inter-province sheet sets only the sending station; no arrival station is
                  // assigned here.
                  pt.SendStation =truckseqinfo.StationID;
                  pt.TruckCard =  truckinfo.TruckCode;
                  pt.Driver = truckinfo.Owner;
                  pt.DriverPhone = truckinfo.DriverPhone;
                  pt.TruckFee = arrangeinfo.TruckFee;
                  pt.BalanceType = arrangeinfo.BalanceType;
                  pt.ArrangeID = arrangeinfo.ID;
                  pt.OperName = OperName;
                  if (!ProvincesTruck.Instance.Insert(pt, tran))
                  {
                      return false;
                  }
            }


            // This is also reached when ArrangeType matches none of 6, 8 or 9, so such orders
            // confirm without any sheet.
            return true;
        }

 

        #endregion




    }
}
