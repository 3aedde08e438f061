/*
 * Maps TF_HQTruck rows to HQTruckInfo and runs the hub-truck workflows: loading bills onto a truck
 * and dispatching it (HqLoadOperation, branched on a type code), signing bills in at the arrival
 * station and sending SMS and WeChat notices (HQLoadSign), building and signing a truck from
 * leftover bills in one pass (HQRemainder), and recording delayed-arrival steps (HqTruckDelay).
 * Each workflow opens one transaction with CreateTransaction and passes it to its statements. Most
 * steps throw when they change no rows, and the catch rolls back any uncommitted work and returns
 * a failure value. State is shared only through tables such as TF_HQTruck, TF_HQTruckDetail, the
 * staging table TF_HQTruck_temp, tf_freightbill.state and tf_freightDirects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Collections;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using System.Data;
using System.Data.Common;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// HQTruck数据访问SQL实现类.
    /// </summary>
    public class HQTruck : BaseDALSQL<HQTruckInfo>, IHQTruck
    {
        /// <summary>
        /// Every read returns a new HQTruck, so calls such as Instance.SqlTable below each run on a
        /// fresh object. The workflows are tied together by the DbTransaction handed to each call,
        /// not by any shared object.
        /// </summary>
        public static HQTruck Instance
        {
            get
            {
                return new HQTruck();
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public HQTruck()
            : base("TF_HQTruck", "ID")
        {
        }

        #region IHQTruck 成员

        /// <summary>
        /// 从一个DataReader读取一个对象
        /// </summary>
        /// <param name="dataReader">适配器，参见EntityAdapter</param>
        /// <returns>对象</returns>
        protected override HQTruckInfo DataReaderToEntity(IDataReader dataReader)
        {
            // Every column is read by name. Any query whose rows feed this method must therefore
            // select all of them, including the stock snapshot columns LeftBillCount and
            // LeftCarriageSum at the end.
            HQTruckInfo entity = new HQTruckInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            entity.ID = dr.GetInt32("ID");
            entity.TruckNum = dr.GetString("TruckNum");
            entity.SendStation = dr.GetString("SendStation");
            entity.ArriveStation = dr.GetString("ArriveStation");
            entity.ArriveType = dr.GetString("ArriveType");
            entity.LDate = dr.GetDateTime("LDate");
            entity.TruckCard = dr.GetString("TruckCard");
            entity.Driver = dr.GetString("Driver");
            entity.DriverPhone = dr.GetString("DriverPhone");
            entity.FeeTotal = dr.GetDecimal("FeeTotal");
            entity.Total = dr.GetInt32("Total");
            entity.TruckFee = dr.GetDecimal("TruckFee");
            entity.BalanceType = dr.GetString("BalanceType");
            entity.Remark = dr.GetString("Remark");
            entity.OperName = dr.GetString("OperName");
            entity.OperDate = dr.GetDateTime("OperDate");
            entity.IsSend = dr.GetString("IsSend");
            entity.IsFinishLoad = dr.GetString("IsFinishLoad");
            entity.WorkgroupID = dr.GetString("WorkgroupID");
            entity.IsSign = dr.GetString("IsSign");
            entity.Signer = dr.GetString("Signer");
            entity.SignDate = dr.GetDateTime("SignDate");
            entity.IsBalance = dr.GetString("IsBalance");
            entity.BalanceTruckFee = dr.GetDecimal("BalanceTruckFee");
            entity.BalanceOperName = dr.GetString("BalanceOperName");
            entity.BalanceDate = dr.GetDateTime("BalanceDate");
            entity.ArrangeID = dr.GetInt32("ArrangeID");
            entity.FactLoadFee = dr.GetDecimal("FactLoadFee");
            // The column is named MAC in both the reader and GetHashByEntity, while the property
            // is Mac. Rename all three together.
            entity.Mac = dr.GetString("MAC");
            entity.LastUpdateDate = dr.GetDateTime("LastUpdateDate");
            entity.WorkersName = dr.GetString("WorkersName");
            // WorkerNum is read as a 16-bit integer, so the column and the entity property must
            // keep that width. Other counts here, such as Total and ArrangeID, use 32 bits.
            entity.WorkerNum = dr.GetInt16("WorkerNum");
            entity.LoadType = dr.GetString("LoadType");
            entity.Operator = dr.GetString("Operator");
            entity.BalanceCarriage = dr.GetDecimal("BalanceCarriage");
            entity.WorkerCode = dr.GetString("WorkerCode");
            entity.SignCommision = dr.GetDecimal("SignCommision");
            entity.SignSHFValue = dr.GetDecimal("SignSHFValue");
            entity.SignBFValue = dr.GetDecimal("SignBFValue");
            entity.SignCheckCarriage = dr.GetDecimal("SignCheckCarriage");
            entity.SignFF = dr.GetDecimal("SignFF");
            entity.SignTF = dr.GetDecimal("SignTF");
            entity.SignYJ = dr.GetDecimal("SignYJ");
            entity.SignHDF = dr.GetDecimal("SignHDF");
            entity.SignDK = dr.GetDecimal("SignDK");
            entity.SignCZ = dr.GetDecimal("SignCZ");

            // These two fields hold the hub stock still waiting for the truck's destination at the
            // time it was loaded. HqLoadOperation and HQRemainder write them from a count and a
            // carriage sum over TF_HQStock.
            entity.LeftBillCount = dr.GetInt32("LeftBillCount");
            entity.LeftCarriageSum = dr.GetDecimal("LeftCarriageSum");

            return entity;
        }

        /// <summary>
        /// ID is left out because it is the key given to the base constructor. Columns that only
        /// the workflow SQL below writes, such as FactLoadFee2, OutSideFeeTotal, Sfzm,
        /// StationNames, TruckNums and the delay columns, are not part of this hash either.
        /// </summary>
        protected override Hashtable GetHashByEntity(HQTruckInfo obj)
        {   
            HQTruckInfo entity =obj;
            Hashtable ht = new Hashtable();
            ht.Add("TruckNum", entity.TruckNum);
            ht.Add("SendStation", entity.SendStation);
            ht.Add("ArriveStation", entity.ArriveStation);
            ht.Add("ArriveType", entity.ArriveType);
            ht.Add("LDate", entity.LDate);
            ht.Add("TruckCard", entity.TruckCard);
            ht.Add("Driver", entity.Driver);
            ht.Add("DriverPhone", entity.DriverPhone);
            ht.Add("FeeTotal", entity.FeeTotal);
            ht.Add("Total", entity.Total);
            ht.Add("TruckFee", entity.TruckFee);
            ht.Add("BalanceType", entity.BalanceType);
            ht.Add("Remark", entity.Remark);
            ht.Add("OperName", entity.OperName);
            ht.Add("OperDate", entity.OperDate);
            ht.Add("IsSend", entity.IsSend);
            ht.Add("IsFinishLoad", entity.IsFinishLoad);
            ht.Add("WorkgroupID", entity.WorkgroupID);
            ht.Add("IsSign", entity.IsSign);
            ht.Add("Signer", entity.Signer);
            ht.Add("SignDate", entity.SignDate);
            ht.Add("IsBalance", entity.IsBalance);
            ht.Add("BalanceTruckFee", entity.BalanceTruckFee);
            ht.Add("BalanceOperName", entity.BalanceOperName);
            ht.Add("BalanceDate", entity.BalanceDate);
            ht.Add("ArrangeID", entity.ArrangeID);
            ht.Add("FactLoadFee", entity.FactLoadFee);
            ht.Add("MAC", entity.Mac);
            ht.Add("LastUpdateDate", entity.LastUpdateDate);
            ht.Add("WorkersName", entity.WorkersName);
            ht.Add("WorkerNum", entity.WorkerNum);
            ht.Add("LoadType", entity.LoadType);
            ht.Add("Operator", entity.Operator);
            ht.Add("BalanceCarriage", entity.BalanceCarriage);
            ht.Add("WorkerCode", entity.WorkerCode);
            ht.Add("SignCommision", entity.SignCommision);
            ht.Add("SignSHFValue", entity.SignSHFValue);
            ht.Add("SignBFValue", entity.SignBFValue);
            ht.Add("SignCheckCarriage", entity.SignCheckCarriage);
            ht.Add("SignFF", entity.SignFF);
            ht.Add("SignTF", entity.SignTF);
            ht.Add("SignYJ", entity.SignYJ);
            ht.Add("SignHDF", entity.SignHDF);
            ht.Add("SignDK", entity.SignDK);
            ht.Add("SignCZ", entity.SignCZ);
            ht.Add("LeftBillCount", entity.LeftBillCount);
            ht.Add("LeftCarriageSum", entity.LeftCarriageSum);

            return ht;
        }

        /// <summary>
        /// Keys are column names and values are display captions. Several captions record the coded
        /// values that the workflows test: IsSend 0/1/2, IsFinishLoad 0/1 and LoadType 0/1/2.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("TruckNum", "车次编号");
            dict.Add("SendStation", "发车网点");
            dict.Add("ArriveStation", "到达网点");
            dict.Add("ArriveType", "到站类型");
            dict.Add("LDate", "发车时间");
            dict.Add("TruckCard", "车牌号");
            dict.Add("Driver", "司机");
            dict.Add("DriverPhone", "电话");
            dict.Add("FeeTotal", "总运值");
            dict.Add("Total", "总件数");
            dict.Add("TruckFee", "车费");
            dict.Add("BalanceType", "车费结算(回付/到付)");
            dict.Add("Remark", "备注");
            dict.Add("OperName", "操作人");
            dict.Add("OperDate", "操作时间");
            // IsSend goes from 0 to 1 (pending review, set when loading finishes) and then to 2
            // (dispatched). The update statements in HqLoadOperation and HQRemainder guard on the
            // previous value, so a step cannot be applied twice to the same truck.
            dict.Add("IsSend", "是否发车(0,1待审核,2发车)");
            dict.Add("IsFinishLoad", "是否挂单完毕(0未完；1挂完)");
            dict.Add("WorkgroupID", "装车组编号");
            dict.Add("IsSign", "是否签收");
            dict.Add("Signer", "签收人");
            dict.Add("SignDate", "签收时间");
            dict.Add("IsBalance", "是否结算(车费为0，默认已结算)");
            dict.Add("BalanceTruckFee", "结算车费(实际签收)");
            dict.Add("BalanceOperName", "结算人");
            dict.Add("BalanceDate", "结算时间");
            dict.Add("ArrangeID", "派车单ID");
            dict.Add("FactLoadFee", "装车费 ");
            // This caption key is spelled Mac, while the reader and the hash use the column name
            // MAC. Dictionary keys are case-sensitive, so a lookup here must use this exact
            // spelling.
            dict.Add("Mac", "MAC地址");
            dict.Add("LastUpdateDate", "最后操作时间");
            dict.Add("WorkersName", "卸车人");
            dict.Add("WorkerNum", "卸车人数");
            // Type "6" of HqLoadOperation copies the arrival station's LoadTruckType into this
            // column, so the codes in this caption match that station setting.
            dict.Add("LoadType", "装车方式(0分拣,1自卸，2线路) ");
            dict.Add("Operator", "单据操作员（锁定人）");
            dict.Add("BalanceCarriage", "结算运费");
            dict.Add("WorkerCode", "卸车人编码");
            dict.Add("SignCommision", "回签货款");
            dict.Add("SignSHFValue", "回签送货费");
            dict.Add("SignBFValue", "回签保费");
            dict.Add("SignCheckCarriage", "回签手核运费");
            dict.Add("SignFF", "回签发付运费");
            dict.Add("SignTF", "回签提付运费");
            dict.Add("SignYJ", "回签月结运费");
            dict.Add("SignHDF", "回签回单付运费");
            dict.Add("SignDK", "回签代扣运费");
            dict.Add("SignCZ", "回签储值运费");
            dict.Add("LeftBillCount", "余货票数");
            dict.Add("LeftCarriageSum", "余货量");

            return dict;
        }
        #endregion

        /// <summary>
        /// Runs one loading step for hub truck info.ID, chosen by type. "0" adds the bill whose
        /// BillId is STR and "1" removes it. "2" finishes loading from the rows in dt, and "3" and
        /// "4" dispatch the trucks listed in dt. "5" re-syncs the truck's bills with dt, and "6"
        /// either loads and dispatches in one step or edits an already-dispatched truck. "0", "1"
        /// and "2" are separate tests, while "3" to "6" form one else-if chain. The method returns
        /// 1 after commit and 0 after any exception; an unknown type commits nothing and returns 1.
        /// </summary>
        public int HqLoadOperation(HQTruckInfo info, FreightDirectsInfo evenInfo,string STR, string type, DataTable dt,Dictionary<string, string> dict = null)
        {
            // One transaction spans every statement of the chosen type. Any throw below discards
            // all of them together.
            DbTransaction tran = CreateTransaction();
            try
            {
                // Holds affected-row counts. Zero means a WHERE clause matched nothing, and these
                // steps treat that as failure.
                int OperResult = 0;
                // Collects comma-separated ids: the truck's bill ids in type "2", and the truck
                // ids from dt in type "3".
                string STRMpkID = "";
                // Adds a single bill. The insert-select only matches a bill whose State is "在"
                // followed by the sending station, so for SendStation S01 the bill must read
                // "在S01". A bill anywhere else inserts nothing and the call returns 0.
                if (type == "0")
                {
                    // Copies the bill's amounts into a new detail row and takes EAddress from the
                    // destination's StationName in TM_CityList. The row is marked 'N' (not yet
                    // received) for HQLoadSign to flip later.
                    string sql = @"insert into tf_hqTruckDetail(MpkId,BillPkId,EAddress,Payment,
Carriage,Commision,Deliver,FreightNum,ReciveState) 
select @MpkId,a.ID,StationName,Payment,Carriage,Commision,SHFValue,FreightNum,'N' from TF_FreightBill a
left join TM_CityList b on a.EndStation=b.StationID where billid=@BillId and State=@State";
                    // info.ID and the BillId are bound as text. SQL Server converts them to the
                    // column types when comparing.
                    OperResult = ExecuteParameterized(sql, tran, TextParameter("@MpkId", info.ID), TextParameter("@BillId", STR), TextParameter("@State", "在" + info.SendStation));
                    if (OperResult>0)
                    {
                        // This update runs after the insert because both statements filter on the
                        // bill still reading "在"+SendStation; updating first would leave the
                        // insert nothing to match. The new state is the FJPZ description.
                        string sql1 = "update tf_freightbill set state='"+FreightState.GetDescription(FreightState.States.FJPZ)+"' where billid=@BillId and State=@State";
                        OperResult = ExecuteParameterized(sql1, tran, TextParameter("@BillId", STR), TextParameter("@State", "在" + info.SendStation));
                        if (OperResult > 0)
                        {
                            // The trace record needs the bill id. AddFreightDirect writes the
                            // record inside the same transaction, so it rolls back together with
                            // the load.
                            evenInfo.BillID = STR;
                            CommonFunction.Instance.AddFreightDirect(evenInfo, tran);
                        }
                        else
                        {
                           
                                // Any throw lands in the outer catch, which rolls back and returns
                                // 0. The exception message plays no part in the result.
                                throw new Exception("");
                        }
                    }
                    else
                    {
                       
                                throw new Exception("");
                    }
                }
                // Reverses type "0": removes the bill's detail row from this truck, then puts the
                // bill back to "在"+SendStation.
                if (type=="1")
                {
                    // The subquery matches every tf_freightbill row carrying this BillId, and
                    // MpkId limits the delete to this truck.
                    string sql = "delete tf_hqTruckDetail where MpkId=@MpkId and  BillPkid in(select ID from tf_freightbill where  billid=@BillId)";
                    OperResult = ExecuteParameterized(sql, tran, TextParameter("@MpkId", info.ID), TextParameter("@BillId", STR));
                    if (OperResult > 0)
                    {
                        // The FJPZ guard means only a bill still in the loaded state is put back.
                        // A bill that has moved on matches nothing, which throws and also undoes
                        // the delete above.
                        string sql1 = "update tf_freightbill set state=@State where billid=@BillId and State='" + FreightState.GetDescription(FreightState.States.FJPZ) + "'";
                        OperResult = ExecuteParameterized(sql1, tran, TextParameter("@State", "在" + info.SendStation), TextParameter("@BillId", STR));
                        if (OperResult > 0)
                        {
                            evenInfo.BillID = STR;
                             CommonFunction.Instance.AddFreightDirect(evenInfo, tran);
                        }
                        else
                        {

                            throw new Exception("");
                        }
                    }
                    else
                    {

                        throw new Exception("");
                    }
                }
                // Finishes loading truck dt.Rows[0]["MpkId"]. dt holds one row per bill that
                // should end up on the truck, with MpkId, ID, LoadMemo, BillId, Eaddress, Payment,
                // Carriage, Commision, Deliver, FreightNum and CheckCarriage. dict must not be
                // null and must hold @OperName, @LoadType, @FactLoadFee, @WorkgroupID,
                // @WorkerCode, @workersName and @WorkerNum. The rows are staged in TF_HQTruck_temp
                // and compared with TF_HQTruckDetail to sort bills into retained, added and
                // removed.
                if (type=="2")
                {
                    // evenInfo is changed in place, so the caller sees the appended truck plate.
                    // The trace inserts below read this Description through DirectsParameters.
                    evenInfo.Description += "。车号：" + info.TruckCard;
                    // The first row's MpkId names the truck for the whole call, so all dt rows
                    // must share it. An empty dt throws here and the load rolls back.
                    string chonggdansql = "select * from TF_HQTruck_temp where TruckID='" + dt.Rows[0]["MpkId"].ToString() + "'";
                    // Rows left from an earlier attempt for this truck are cleared first, so the
                    // staging table holds exactly dt. The delete must remove something, because
                    // the select just found rows.
                    if (StationTruckDetail.Instance.SqlTable(chonggdansql, tran).Rows.Count > 0)
                    {
                        string delectchonggdan = "delete from  TF_HQTruck_temp where TruckID='" + dt.Rows[0]["MpkId"].ToString() + "'";
                        if (StationTruckDetail.Instance.SqlExecute(delectchonggdan, tran) <= 0)
                        {
                            throw new Exception("");
                        }
                    }
                    // One staging insert runs per dt row. CheckCarriage is parsed to decimal first
                    // and then bound as text like every other value.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        string tempsql = "insert into TF_HQTruck_temp(TruckID,BillPkId,LoadMemo,BillId,Eaddress,Payment,Carriage,Commision,Deliver,FreightNum,CheckCarriage) values (@TruckID,@BillPkId,@LoadMemo,@BillId,@Eaddress,@Payment,@Carriage,@Commision,@Deliver,@FreightNum,@CheckCarriage)";
                        // Each staging insert must add a row. One failing row undoes the whole
                        // load.
                        if (ExecuteParameterized(tempsql, tran,
                            TextParameter("@TruckID", dt.Rows[i]["MpkId"]), TextParameter("@BillPkId", dt.Rows[i]["ID"]),
                            TextParameter("@LoadMemo", dt.Rows[i]["LoadMemo"]), TextParameter("@BillId", dt.Rows[i]["BillId"]),
                            TextParameter("@Eaddress", dt.Rows[i]["Eaddress"]), TextParameter("@Payment", dt.Rows[i]["Payment"]),
                            TextParameter("@Carriage", dt.Rows[i]["Carriage"]), TextParameter("@Commision", dt.Rows[i]["Commision"]),
                            TextParameter("@Deliver", dt.Rows[i]["Deliver"]), TextParameter("@FreightNum", dt.Rows[i]["FreightNum"]),
                            TextParameter("@CheckCarriage", dt.Rows[i]["CheckCarriage"].ToString().ToDecimal())) <= 0)
                        {
                            throw new Exception("");
                        }
                    }

                    // Retained bills are staged bills that are already in the truck's detail. This
                    // block must run before the new bills are inserted below; otherwise those
                    // would also count as retained and get this block's updates.
                    string sql3 = "select TruckID,BillPkId,LoadMemo from TF_HQTruck_temp where TruckID='" + dt.Rows[0]["MpkId"].ToString() + "' and billpkid in(select billpkid from TF_HQTruckDetail where mpkid='" + dt.Rows[0]["MpkId"].ToString() + "')";
                    if (StationTruckDetail.Instance.SqlTable(sql3, tran).Rows.Count > 0)
                    {
                        // Refreshes the retained detail rows. LoadMemo comes from staging, while
                        // Payment, Carriage, Commision, Deliver (the bill's SHFValue), FreightNum,
                        // BalanceCarriage, CheckCarriage and OutSideFee are re-read from
                        // tf_freightbill, so later edits to a bill reach the truck.
                        string sql4 = @" update TF_HQTruckDetail set LoadMemo=temp.LoadMemo,Eaddress=temp.Eaddress,Payment=temp.Payment,Carriage=temp.Carriage,
Commision=temp.Commision,Deliver=temp.Deliver,FreightNum=temp.FreightNum,BalanceCarriage=temp.BalanceCarriage,CheckCarriage=temp.CheckCarriage,OutSideFee=temp.OutSideFee from (  select TruckID,BillPkId,LoadMemo,Eaddress,b.Payment,b.Carriage,b.Commision,b.Shfvalue as Deliver,b.FreightNum,b.BalanceCarriage,b.CheckCarriage,b.OutSideFee from TF_HQTruck_temp  a with(nolock) left join tf_freightbill b with(nolock)  on a.BillPkId=b.ID where TruckID='" + dt.Rows[0]["MpkId"].ToString() + "' and billpkid in(select billpkid from TF_HQTruckDetail where mpkid='" + dt.Rows[0]["MpkId"].ToString() + "') ) temp where  TF_HQTruckDetail.MPkid=temp.TruckId and TF_HQTruckDetail.BillPkid=temp.billPkid ";
                        if (StationTruckDetail.Instance.SqlExecute(sql4, tran) <= 0)
                        {
                            throw new Exception("");
                        }
                        // Writes one trace row per retained bill, with DirectName '发往' plus the
                        // destination station name. The description is @Description, followed by a
                        // comma and LoadMemo when LoadMemo is non-empty. For example, description
                        // D with LoadMemo M gives "D,M", and an empty or null LoadMemo leaves "D".
                        string sql5 = @"insert into tf_freightDirects(BilliD,OPerFullName,Operstation,DirectName,Description,OperType,IfPublic) select a.BillId,@OperFullName,@OperStation,'发往'+c.StationName
,@Description+case when isnull(LoadMemo,'')!='' then ','+LoadMemo else '' end,@OperType,
@IfPublic from TF_HQTruck_temp a left join TF_FreightBill on a.BillPkId=TF_FreightBill.ID left join TM_CityList c on TF_FreightBill.EndStation=c.StationID where TruckID='" + dt.Rows[0]["MpkId"].ToString() + "' and billpkid in(select billpkid from TF_HQTruckDetail where mpkid='" + dt.Rows[0]["MpkId"].ToString() + "')";
                        if (ExecuteParameterized(sql5, tran, DirectsParameters(evenInfo)) <= 0)
                        {
                            throw new Exception("");
                        }
                        // Moves retained bills from FJPZ to FWDDZ. At least one retained bill must
                        // still be in FJPZ; otherwise no row changes and the load rolls back.
                        string sql6 = @" update  tf_freightbill set state='" + FreightState.GetDescription(FreightState.States.FWDDZ) + @"'  where state='" + FreightState.GetDescription(FreightState.States.FJPZ) + @"' and  Id in ( select  BillPkId from TF_HQTruck_temp where TruckID='" + dt.Rows[0]["MpkId"].ToString() + "' and billpkid in(select billpkid from TF_HQTruckDetail where mpkid='" + dt.Rows[0]["MpkId"].ToString() + "') )  ";
                        if (StationTruckDetail.Instance.SqlExecute(sql6, tran) <= 0)
                        {
                            throw new Exception("");
                        }
                    }
                    //插入新增的运单

                    string sql7 = "select TruckID,BillPkId,LoadMemo from TF_HQTruck_temp where TruckID='" + dt.Rows[0]["MpkId"].ToString() + "' and billpkid not in(select billpkid from TF_HQTruckDetail where mpkid='" + dt.Rows[0]["MpkId"].ToString() + "')";
                    // New bills are staged bills that are not yet in the truck's detail.
                    if (StationTruckDetail.Instance.SqlTable(sql7, tran).Rows.Count > 0)
                    {
                        // The inner MAX(a.ID) is taken over all matching rows at once. So at most
                        // one TF_StationTruckDetail row changes from 'Y' to 'T': the one with the
                        // highest ID among new bills still in the FJZ state.
                        string updatestationtruckdetail1 = @" update TF_StationTruckDetail set ReciveState='T' where ID in (select MAX(a.ID) from TF_StationTruckDetail a left join TF_FreightBill b on a.BillPkid=b.ID where BillPkid in(select BillPkId from TF_HQTruck_temp where TruckID='" + dt.Rows[0]["MpkId"].ToString() + "' and billpkid not in(select billpkid from TF_HQTruckDetail where mpkid='" + dt.Rows[0]["MpkId"].ToString() + "')) and b.State='" + FreightState.GetDescription(FreightState.States.FJZ) + "') and ReciveState='Y'";
                        // The row count is not checked here, so finding no such row does not stop
                        // the load.
                        Instance.SqlExecute(updatestationtruckdetail1, tran);
                        // New bills go straight to FWDDZ from either "在"+SendStation or FJZ,
                        // without passing through FJPZ as the retained bills did.
                        string state1 = @" update tf_freightbill set state='" + FreightState.GetDescription(FreightState.States.FWDDZ) + @"'  where (state='在" + info.SendStation + "' or state='" + FreightState.GetDescription(FreightState.States.FJZ) + @"') and id in(select BillPkId from TF_HQTruck_temp where TruckID='" + dt.Rows[0]["MpkId"].ToString() + "' and billpkid not in(select billpkid from TF_HQTruckDetail where mpkid='" + dt.Rows[0]["MpkId"].ToString() + "'))";
                        if (Instance.SqlExecute(state1, tran) <= 0)
                        {
                            throw new Exception("");
                        }
                        // Trace rows for new bills take DirectName from evenInfo, unlike retained
                        // bills, which get the station-based name above. LoadMemo is appended the
                        // same way.
                        string state2 = @"insert into tf_freightDirects(BilliD,OPerFullName,Operstation,DirectName,Description,OperType,IfPublic) 
 select BillId,@OperFullName,@OperStation,@DirectName,
@Description+case when isnull(LoadMemo,'')!='' then ','+LoadMemo else '' end,@OperType,@IfPublic from 
TF_HQTruck_temp where TruckID='" + dt.Rows[0]["MpkId"].ToString() + "' and billpkid not in(select billpkid from TF_HQTruckDetail where mpkid='" + dt.Rows[0]["MpkId"].ToString() + "')";
                        if (ExecuteParameterized(state2, tran, DirectsParameters(evenInfo)) <= 0)
                        {
                            throw new Exception("");
                        }
                        // This insert must come last in the block. The station-detail update, the
                        // state update and the trace insert above all select bills not yet in
                        // TF_HQTruckDetail, and once this insert runs that filter matches nothing.
                        // Amounts are taken from tf_freightbill, not from dt.
                        string sql8 = @" insert into TF_HQTruckDetail (mpkid,billpkid,LoadMemo,ReciveState,OperDate,Eaddress,Payment,Carriage,Commision,Deliver,FreightNum,BalanceCarriage,CheckCarriage,SCanDate,OutSideFee)
select TruckID,BillPkId,LoadMemo,'N',getdate(),Eaddress,b.Payment,b.Carriage,b.Commision,b.shfvalue as Deliver,b.FreightNum,b.BalanceCarriage,b.CheckCarriage,getdate(),b.OutSideFee from TF_HQTruck_temp a with(nolock) left join tf_freightbill b with(nolock)  on a.BillPkId=b.ID 
where TruckID='" + dt.Rows[0]["MpkId"].ToString() + "' and billpkid not in(select billpkid from TF_HQTruckDetail where mpkid='" + dt.Rows[0]["MpkId"].ToString() + "')";
                        if (StationTruckDetail.Instance.SqlExecute(sql8, tran) <= 0)
                        {
                            throw new Exception("");
                        }
                    }

                    #region   删除运单       
                    // Removed bills are detail rows whose bill is missing from staging, that is,
                    // bills taken off the truck.
                    string sql9 = " select billPkid from TF_HQTruckDetail where mpkid='" + dt.Rows[0]["MpkId"].ToString() + "' and billpkid  not in(select billpkid from TF_HQTruck_temp where TruckID='" + dt.Rows[0]["MpkId"].ToString() + "')";
                    if (StationTruckDetail.Instance.SqlTable(sql9, tran).Rows.Count > 0)
                    {
                        // Removed bills are reset to "在"+SendStation whatever state they hold.
                        // This update must come before the delete below, because both statements
                        // find the bills through the same detail rows.
                        string sql10 = " update tf_freightbill set state='在" + info.SendStation + "' where id in (select billPkid from TF_HQTruckDetail where mpkid='" + dt.Rows[0]["MpkId"].ToString() + "' and billpkid  not in(select billpkid from TF_HQTruck_temp where TruckID='" + dt.Rows[0]["MpkId"].ToString() + "'))";
                        if (StationTruckDetail.Instance.SqlExecute(sql10, tran) <= 0)
                        {
                            throw new Exception("");
                        }

                        string sql11 = " delete TF_HQTruckDetail where mpkid='" + dt.Rows[0]["MpkId"].ToString() + "' and billpkid in ( select billPkid from TF_HQTruckDetail where mpkid='" + dt.Rows[0]["MpkId"].ToString() + "' and billpkid  not in(select billpkid from TF_HQTruck_temp where TruckID='" + dt.Rows[0]["MpkId"].ToString() + "') )";
                        if (StationTruckDetail.Instance.SqlExecute(sql11, tran) <= 0)
                        {
                            throw new Exception("");
                        }
                    }

                    #endregion

                    // Stamps HQOutDate for every bill now on the truck. At least one of them needs
                    // a TF_FreightTransfer row, or the load rolls back.
                    string sql12 = " update  TF_FreightTransfer set HQOutDate=getdate() where billpkid in ( select BillPkId from tf_hqtruckdetail where Mpkid='" + dt.Rows[0]["MpkId"].ToString() + "')";
                    if (StationTruckDetail.Instance.SqlExecute(sql12, tran) <= 0)
                    {
                        throw new Exception("");
                    }
                    // The column is written Mpkid here and MpkId elsewhere. DataRow lookup by name
                    // falls back to a case-insensitive match, so both spellings reach the same
                    // column.
                    string sql7sqlsqql = "select * from TF_HQTruckDetail with(nolock) where Mpkid='" + dt.Rows[0]["Mpkid"].ToString() + "'";
                    DataTable fb = Instance.SqlTable(sql7sqlsqql, tran);
                    for (int i = 0; i < fb.Rows.Count; i++)
                    {
                        // Builds the id list with a trailing comma, which the Substring below cuts
                        // off; ids 11 and 12 give "11,12". An empty detail would make the
                        // Substring throw, but in that case the transfer update above has already
                        // failed.
                        STRMpkID += fb.Rows[i]["BillPkId"].ToString() + ",";
                    }
                    STRMpkID = STRMpkID.Substring(0, STRMpkID.Length - 1);

                    #region 新增已发快运通知

                    // Passes the final bill list to EditField with the E_YSDate field, in this
                    // transaction. A false return undoes the whole load.
                    if (CommonFunction.Instance.EditField(STRMpkID, CommonFunction.Field.E_YSDate, "", tran) == false)
                    {
                        throw new Exception("");
                    }
                    #endregion

                    #region 更新汇总信息

                    // Totals are recomputed from the final detail rows. BFValue and OutSideFee are
                    // read from tf_freightbill because the detail rows do not carry them.
                    string sql111 = "select a.Payment,a.Carriage,a.Commision,Deliver,a.BalanceCarriage,a.CheckCarriage,a.FreightNum,b.BFValue,b.OutSideFee from tf_HqTruckDetail a left join tf_freightbill b on a.BillPkid=b.id where mpkid='" + dt.Rows[0]["MpkId"].ToString() + "'";
                    DataTable dt111 = StationTruckDetail.Instance.SqlTable(sql111, tran);

                    // DataTable.Compute returns DBNull when no row has a value, so the text handed
                    // to the parser is empty in that case.
                    int SignNum = dt111.Compute("Sum(FreightNum)", "").ToString().ToInt32(0);
                    decimal FeeTotal = dt111.Compute("Sum(Carriage)", "").ToString().ToDecimal();
                    decimal BalanceCarriage = dt111.Compute("Sum(BalanceCarriage)", "").ToString().ToDecimal();
                    decimal OutSideFeeTotal = dt111.Compute("Sum(OutSideFee)", "").ToString().ToDecimal();
                    decimal SignCommision = dt111.Compute("Sum(Commision)", "").ToString().ToDecimal();
                    decimal SignSHFValue = dt111.Compute("Sum(Deliver)", "").ToString().ToDecimal();
                    decimal SignBFValue = dt111.Compute("Sum(BFValue)", "").ToString().ToDecimal();
                    decimal SignCheckCarriage = dt111.Compute("Sum(CheckCarriage)", "").ToString().ToDecimal();
                    decimal SignFF = 0;
                    decimal SignTF = 0;
                    decimal SignYJ = 0;
                    decimal SignHDF = 0;
                    decimal SignDK = 0;
                    decimal SignCZ = 0;

                    // Splits carriage by payment type. For example, rows (发付, 100), (提付, 50) and a
                    // third row with any other Payment value carrying 30 give SignFF 100 and
                    // SignTF 50. FeeTotal still counts all three, giving 180.
                    for (int s = 0; s < dt111.Rows.Count; s++)
                    {
                        if (dt111.Rows[s]["Payment"].ToString() == "发付")
                        {
                            SignFF += dt111.Rows[s]["Carriage"].ToString().ToDecimal();
                        }
                        else if (dt111.Rows[s]["Payment"].ToString() == "提付")
                        {
                            SignTF += dt111.Rows[s]["Carriage"].ToString().ToDecimal();
                        }
                        else if (dt111.Rows[s]["Payment"].ToString() == "月结")
                        {
                            SignYJ += dt111.Rows[s]["Carriage"].ToString().ToDecimal();
                        }
                        else if (dt111.Rows[s]["Payment"].ToString() == "回单付")
                        {
                            SignHDF += dt111.Rows[s]["Carriage"].ToString().ToDecimal();
                        }
                        else if (dt111.Rows[s]["Payment"].ToString() == "代扣")
                        {
                            SignDK += dt111.Rows[s]["Carriage"].ToString().ToDecimal();
                        }
                        else if (dt111.Rows[s]["Payment"].ToString() == "储值")
                        {
                            SignCZ += dt111.Rows[s]["Carriage"].ToString().ToDecimal();
                        }

                    }


                   
                        // Sets IsfinishLoad '1', IsSend '1' (pending review) and the load time.
                        // The totals are embedded as quoted literals produced by decimal.ToString.
                        string sqlll = " update  tf_hqtruck set  IsfinishLoad='1',IsSend='1',Ldate=getdate(),FeeTotal='" + FeeTotal + "',Total='" + SignNum + "',BalanceCarriage='" + BalanceCarriage + "',SignCommision='" + SignCommision + "',SignSHFValue='" + SignSHFValue + "',SignBFValue='" + SignBFValue + "',SignCheckCarriage='" + SignCheckCarriage + "',SignFF='" + SignFF + "',SignTF='" + SignTF + "',SignYJ='" + SignYJ + "',SignHDF='" + SignHDF + "',SignDK='" + SignDK + "',SignCZ='" + SignCZ + "',OutSideFeeTotal='" + OutSideFeeTotal + "'";

                        List<SqlParameter> loadParameters = new List<SqlParameter>();
                        // When @IsPayCash is supplied, @LingKuanRen and @LingKuanState must be
                        // supplied too, because they are read without a key check. A missing key
                        // throws and rolls back.
                        if (dict.ContainsKey("@IsPayCash")==true)
                        {
                            sqlll = sqlll+ ",IsPayCash=@IsPayCash";
                            sqlll = sqlll+ ",LingKuanRen=@LingKuanRen";
                            sqlll = sqlll+ ",LingKuanState=@LingKuanState";
                            loadParameters.Add(TextParameter("@IsPayCash", dict["@IsPayCash"]));
                            loadParameters.Add(TextParameter("@LingKuanRen", dict["@LingKuanRen"]));
                            loadParameters.Add(TextParameter("@LingKuanState", dict["@LingKuanState"]));

                            // FaKuanRen and LingKuanDate are also set only when @LingKuanState is
                            // "1", and in that case @FaKuanRen is required.
                            if (dict["@LingKuanState"].ToString()=="1")  
                            {
                                sqlll = sqlll + ",FaKuanRen=@FaKuanRen,LingKuanDate=getdate()";
                                loadParameters.Add(TextParameter("@FaKuanRen", dict["@FaKuanRen"]));
                            }
                        }

                        // The IsfinishLoad='0' guard makes finishing a truck a one-time step. A
                        // second run on a finished truck changes no row, and the whole call rolls
                        // back.
                        sqlll = sqlll + " where Id ='" + dt.Rows[0]["MpkId"].ToString() + "' and IsfinishLoad='0' ";

                        // loadParameters holds only the pay-cash values; the totals are already in
                        // the SQL text.
                        if (ExecuteParameterized(sqlll, tran, loadParameters.ToArray()) <= 0)
                        {
                            throw new Exception("");
                        }
                    
                  

                    #endregion

                    #region 中转分拣入库入

                    // Bills on the truck leave hub stock. At least one of them must have a
                    // TF_HQStock row; otherwise the delete changes nothing and the load fails.
                    string sql01 = "delete tf_hqstock  where Billpkid in(select billPkid from tf_hqTruckdetail where mpkid='" + dt.Rows[0]["MpkId"].ToString() + "') ";
                    if (StationTruckDetail.Instance.SqlExecute(sql01, tran) <= 0)
                    {
                        throw new Exception("");
                    }

                    #endregion

                    // Staging is cleared for the truck now that the detail rows reflect it. The
                    // delete must remove rows, which it does because they were inserted earlier in
                    // this call.
                    string sql02 = "delete from  TF_HQTruck_temp where TruckID='" + dt.Rows[0]["MpkId"].ToString() + "'";
                    if (StationTruckDetail.Instance.SqlExecute(sql02, tran) <= 0)
                    {
                        throw new Exception("");
                    }

                    #region  发到付（回单付）扣所属区域的分拣费

                    // An empty begin date means every rate comes from TFin_CorpRatio. Otherwise,
                    // bills sent before that date use TFin_CorpRatio and later ones use
                    // TFin_CorpRatio2022. Both sides are yyyy-MM-dd text, so string comparison
                    // orders them as dates.
                    string TypeQuery = SysCommon.GetNewCorpRatioBeginDate(tran);
                    string sql = "";
                    if (TypeQuery=="")
                    {
                        // Computes the rate-based part of the truck's loading fee: Carriage times
                        // LoadFeeRate, summed over bills with FP_Type '1' whose end station is not
                        // the code excluded in the filter.
                        sql = @" SELECT isnull(SUM(a.Carriage*b.LoadFeeRate),0) as LoadFee2 FROM dbo.TF_FreightBill a 
                            LEFT JOIN  TFin_CorpRatio b ON a.StartStation = b.StartStation AND a.EndStation = b.EndStation
                            where  a.ID in(select billpkid from tf_hqTruckdetail where mpkid='" + dt.Rows[0]["MpkId"].ToString() + @"') and (a.FP_Type='1' and b.EndStation<>'371092')";
                    }
                    else
                    {
                        // Without isnull around SUM, this branch returns NULL when no bill
                        // qualifies. The text is then empty and goes through ToDecimal(0) below.
                        sql = @" SELECT SUM(a.Carriage*ISNULL(case when convert(varchar(10),a.SendDate,121)<'"+TypeQuery+ "' then b.LoadFeeRate else i.LoadFeeRate end,0)) as LoadFee2  FROM dbo.TF_FreightBill a ";
                        sql = sql + @" LEFT JOIN  TFin_CorpRatio b ON a.StartStation = b.StartStation AND a.EndStation = b.EndStation left join TFin_CorpRatio2022 i on a.StartStation=i.StartStation and a.EndStation=i.EndStation
                                                            where  a.ID in(select billpkid from tf_hqTruckdetail where mpkid='" + dt.Rows[0]["MpkId"].ToString() + @"') and (a.FP_Type='1' and a.EndStation<>'371092')";
                    }

                    // The aggregate always returns one row, so Rows[0] exists even when no bill
                    // qualifies.
                    DataTable dt1 = StationTruckDetail.Instance.SqlTable(sql, tran);
                    string LoadFee2 = dt1.Rows[0]["LoadFee2"].ToString();



                    // Computes the fixed part: the preallocated LoadFee from valid
                    // TFin_PreAllocationData rows for the other bills, those with FP_Type other
                    // than '1' or with the excluded end station.
                    sql = @" SELECT isnull(SUM(b.LoadFee),0) as LoadFee2 FROM dbo.TF_FreightBill a 
                            LEFT JOIN  TFin_PreAllocationData b on a.ID=b.BillPkid where IsValid = '1'
                                and  a.ID in(select billpkid from tf_hqTruckdetail where mpkid='" + dt.Rows[0]["MpkId"].ToString() + @"') and (a.FP_Type<>'1' or b.EndStation='371092')";

                    dt1 = StationTruckDetail.Instance.SqlTable(sql, tran);

                    // The truck's FactLoadFee2 is the two parts added together. A rate-based 30
                    // and a preallocated 12.5 give "42.5", kept as text for the header update.
                    LoadFee2 = (LoadFee2.ToDecimal(0) + Convert.ToDecimal(dt1.Rows[0]["LoadFee2"].ToString())).ToString();


                    // Computes a per-bill fee for the detail rows: the bill's preallocated LoadFee
                    // scaled by Carriage over BalanceCarriage. LoadFee 20, BalanceCarriage 200 and
                    // Carriage 100 give 10. Rows with BalanceCarriage 0 are filtered out, so the
                    // division never sees zero.
                    sql = @"select isnull((LoadFee/b.BalanceCarriage*a.Carriage),0) as LoadFee2,LoadFee,a.ID,a.FP_Type,a.SendDate from TF_FreightBill a left join TFin_PreAllocationData b on a.ID=b.BillPkid where IsValid = '1' and a.ID in(select billpkid from tf_hqTruckdetail where mpkid='" + dt.Rows[0]["MpkId"].ToString() + @"') and b.BalanceCarriage>0 ";
                    DataTable tbs = StationTruckDetail.Instance.SqlTable(sql, tran);
                    for (int t = 0; t < tbs.Rows.Count; t++)
                    {
                        // Picks the value for each bill. FP_Type other than '1' takes the full
                        // LoadFee, and so does FP_Type '1' sent on or after the begin date. An
                        // earlier send date, or no begin date, takes the scaled LoadFee2.
                        // string.Compare returns zero or less when the begin date is not after the
                        // send date.
                        if (tbs.Rows[t]["FP_Type"].ToString() !="1")
                        {
                            sql = "update tf_hqTruckdetail set LoadFee2="+ tbs.Rows[t]["LoadFee"].ToString().ToDecimal(0) + " where billpkid='" + tbs.Rows[t]["ID"].ToString() + "' and mpkid='" + dt.Rows[0]["MpkId"].ToString() + "'";
                        }
                        else if (TypeQuery !="" && string.Compare(TypeQuery,Convert.ToDateTime(tbs.Rows[t]["SendDate"].ToString()).ToString("yyyy-MM-dd"))<=0)
                        {
                            sql = "update tf_hqTruckdetail set LoadFee2=" + tbs.Rows[t]["LoadFee"].ToString().ToDecimal(0) + " where billpkid='" + tbs.Rows[t]["ID"].ToString() + "' and mpkid='" + dt.Rows[0]["MpkId"].ToString() + "'";
                        }
                        else
                        {
                            sql = "update tf_hqTruckdetail set LoadFee2=" + tbs.Rows[t]["LoadFee2"].ToString().ToDecimal(0) + " where billpkid='" + tbs.Rows[t]["ID"].ToString() + "' and mpkid='" + dt.Rows[0]["MpkId"].ToString() + "'";
                        }

                        // Each bill's detail row must be updated. The query above only returns
                        // bills on this truck, so a row exists for each.
                        if (StationTruckDetail.Instance.SqlExecute(sql, tran) <= 0)
                        {
                            throw new Exception("");
                        }

                    }

                    #endregion
                    #region 扣减劳务成本
                    // Joins four dict values with '|'. For example, group G1, codes "W1,W2", names
                    // "A,B" and count 2 give "G1|W1,W2|A,B|2". The names key is spelled
                    // @workersName with a lower-case w, and dictionary keys are case-sensitive.
                    string RecordStr = dict["@WorkgroupID"] + "|" + dict["@WorkerCode"] + "|" + dict["@workersName"] + "|" + dict["@WorkerNum"];
                    // Records the labour cost for this truck under the code "ZCF", with the load
                    // type taken from dict. A false return rolls back the load.
                    bool result = CommonFunction.Instance.DoWithDeductLabourCostRecord(dt.Rows[0]["MpkId"].ToString(), "", "ZCF", tran, 0, dict["@LoadType"].ToString(), RecordStr);
                    if (!result)
                    {
                        throw new Exception("");
                    }

                    #endregion

                    // Counts the hub stock still waiting for this truck's destination. This runs
                    // after the truck's own bills were removed from TF_HQStock, so they are
                    // excluded from both the count and the carriage sum.
                    string HQStockSql = "select count(BillId) as BillCount,isnull(sum(Carriage),0) as LeftCarriage  from TF_HQStock a left join tf_freightbill b on a.BillPkid=b.id where b.EndStation='" + info.ArriveStation + "'";
                    DataTable HQStockData = StationTruckDetail.Instance.SqlTable(HQStockSql, tran);
                    int HQStockCount = HQStockData.Rows[0]["BillCount"].ToString().ToInt32(0);
                    decimal HQStockSum = HQStockData.Rows[0]["LeftCarriage"].ToString().ToDecimal();



                    string WhereSql = "";
                    List<SqlParameter> updateParameters = new List<SqlParameter>();
                    // Despite its name, WhereSql extends the SET clause. It clears the worker
                    // fields, sets LoadType from dict, FactLoadFee from @FactLoadFee, and
                    // FactLoadFee2 from the sum computed above.
                    if (dict != null)
                    {
                        WhereSql = ",WorkersName='',WorkerNum=0,LoadType=@LoadType,FactLoadFee='" + Convert.ToDecimal(dict["@FactLoadFee"]) + "',FactLoadFee2='" + LoadFee2 + "',WorkgroupID='',WorkerCode=''";
                        updateParameters.Add(TextParameter("@LoadType", dict["@LoadType"]));

                        // When @SFZM is supplied, its value is also written to the Sfzm column.
                        if (dict.ContainsKey("@SFZM"))
                        {
                            DowithHQStock(tran, dict["@SFZM"].ToString(), info.ArriveStation);
                            WhereSql = WhereSql + ",Sfzm=@Sfzm";
                            updateParameters.Add(TextParameter("@Sfzm", dict["@SFZM"]));

                        }
                    }

                    // Updates the header by ID with the truck details from info, the stock
                    // snapshot and the extra columns collected above. @OperName must be present in
                    // dict.
                    string updateSql = "update TF_HQTruck set opername=@OperName,TruckCard=@TruckCard,Driver=@Driver,DriverPhone=@DriverPhone,TruckFee=@TruckFee,BalanceType=@BalanceType,Remark=@Remark" + WhereSql + ",LeftBillCount='" + HQStockCount + "',LeftCarriageSum='" + HQStockSum + "'  where ID='" + info.ID + "'";
                    updateParameters.Add(TextParameter("@OperName", dict["@OperName"]));

                    // TruckParameters adds the six truck values to the @LoadType, @Sfzm and
                    // @OperName parameters collected above.
                    if (ExecuteParameterized(updateSql, tran, TruckParameters(info, updateParameters.ToArray())) <= 0)
                    {
                        throw new Exception("");
                    }

                    #region 如果需要拆分，调用存储过程生成袋号
                    SqlParameter[] parameters ={
                                                  new SqlParameter("@truckid", info.ID.ToString())
                                           };

                    // Runs sp_SplitHQTruck for the truck inside the transaction. A first cell of
                    // "0" counts as failure and undoes everything; any other value is accepted.
                    string result1 = StationTruckDetail.Instance.StoreProcExecute2("sp_SplitHQTruck", parameters, tran).Tables[0].Rows[0][0].ToString();
                    if (result1 == "0")
                    {
                        throw new Exception("");
                    }

                    #endregion
                }

                // Dispatches several trucks at once. Each dt row supplies ID, StationName and
                // TruckNum. Every listed truck at IsSend 1 moves to 2 with info's BalanceType and
                // TruckFee, and all of them share the joined station and truck-number lists.
                if (type == "3")   //更新车辆信息
                {
                    string date = Instance.SqlTable("select getdate()", null).Rows[0][0].ToString();
                    string station = "";
                    string TruckNO = "";
                    for (int a = 0; a < dt.Rows.Count; a++)
                    {
                        // For example, rows (5, A, T1) and (7, B, T2) give the ids "5,7" for the
                        // IN list, StationNames "A,B" and TruckNums "T1,T2".
                        STRMpkID += dt.Rows[a]["ID"].ToString() + ",";
                        station += dt.Rows[a]["StationName"].ToString() + ",";
                        TruckNO += dt.Rows[a]["TruckNum"].ToString() + ",";
                    }
                    // Cuts the trailing comma. With no dt rows this throws and nothing is
                    // dispatched.
                    STRMpkID = STRMpkID.Substring(0, STRMpkID.Length - 1);
                    station = station.TrimEnd(new char[] { ',' });
                    TruckNO = TruckNO.TrimEnd(new char[] { ',' });
                    // The ids are placed in the SQL text as a list. At least one listed truck must
                    // still be at IsSend 1; otherwise the batch rolls back.
                    string sql = "update tf_hqTruck set IsSend=2,BalanceType=@BalanceType,TruckFee=@TruckFee,BalanceTruckFee=0,BalanceDate=getdate(),StationNames=@StationNames,TruckNums=@TruckNums where ID in(" + STRMpkID + ") and IsSend=1";
                    if (ExecuteParameterized(sql, tran, TextParameter("@BalanceType", info.BalanceType), TextParameter("@TruckFee", info.TruckFee), TextParameter("@StationNames", station), TextParameter("@TruckNums", TruckNO)) <= 0)
                    {
                        throw new Exception("");
                    }
                    // For the "回付" balance type, the settled fee is set equal to TruckFee on every
                    // listed truck. The other type keeps the 0 written above.
                    if (info.BalanceType == "回付")
                    {
                        string sql1 = "update tf_hqTruck set  BalanceTruckFee=TruckFee where ID in(" + STRMpkID + ") ";
                        if (StationTruckDetail.Instance.SqlExecute(sql1, tran) <= 0)
                        {
                            throw new Exception("");
                        }
                    }
                }
                else if (type == "4")    /*覆盖*/
                {
                    // Reads the server time once, so every truck in the batch gets the same
                    // BalanceDate literal. The read is given a null transaction rather than tran.
                    string date = Instance.SqlTable("select getdate()", null).Rows[0][0].ToString();
                    string station = "";
                    string TruckNO = "";
                    for (int a = 0; a < dt.Rows.Count; a++)
                    {
                        station += dt.Rows[a]["StationName"].ToString() + ",";
                        TruckNO += dt.Rows[a]["TruckNum"].ToString() + ",";
                    }
                    station = station.TrimEnd(new char[] { ',' });
                    TruckNO = TruckNO.TrimEnd(new char[] { ',' });
                    // Unlike type "3", each truck is updated separately with its own TruckFee from
                    // dt, while the driver, phone and balance type come from info. A single truck
                    // no longer at IsSend 1 rolls back the whole batch.
                    for (int a = 0; a < dt.Rows.Count; a++)
                    {
                        string sql = "update tf_hqTruck set IsSend=2,TruckFee=@TruckFee,BalanceType=@BalanceType,BalanceTruckFee=0,BalanceDate='" + date + "',Driver=@Driver,DriverPhone=@DriverPhone,StationNames=@StationNames,TruckNums=@TruckNums where ID=@ID and IsSend=1";
                        if (ExecuteParameterized(sql, tran, TextParameter("@TruckFee", dt.Rows[a]["TruckFee"]), TextParameter("@BalanceType", info.BalanceType), TextParameter("@Driver", info.Driver), TextParameter("@DriverPhone", info.DriverPhone), TextParameter("@StationNames", station), TextParameter("@TruckNums", TruckNO), TextParameter("@ID", dt.Rows[a]["ID"])) <= 0)
                        {
                            throw new Exception("");
                        }
                        if (info.BalanceType == "回付")
                        {
                            string sql1 = "update tf_hqTruck set  BalanceTruckFee=TruckFee where  ID='" + dt.Rows[a]["ID"].ToString() + "' ";
                            if (StationTruckDetail.Instance.SqlExecute(sql1, tran) <= 0)
                            {
                                throw new Exception("");
                            }
                        }
                    }
                }
                else if (type == "5")   /*重载*/
                {
                    // Re-syncs the truck's bill list with dt. With rows, dt is staged and compared
                    // with the detail: retained bills get their LoadMemo, added bills are loaded,
                    // and bills missing from dt are unloaded. With no rows, every bill on truck
                    // info.ID is unloaded. In both cases the header's truck details are updated
                    // afterwards.
                    if (dt.Rows.Count > 0)
                    {
                        string sql = "select * from TF_HQTruck_temp where TruckID='" + dt.Rows[0]["MpkId"].ToString() + "'";
                        // Clears leftovers for the truck so the staging table holds only dt.
                        if (StationTruckDetail.Instance.SqlTable(sql, tran).Rows.Count > 0)
                        {
                            string sql1 = "delete from  TF_HQTruck_temp where TruckID='" + dt.Rows[0]["MpkId"].ToString() + "'";
                            if (StationTruckDetail.Instance.SqlExecute(sql1, tran) <= 0)
                            {
                                throw new Exception("");
                            }
                        }
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Only five columns are staged here, so bills added by this type get
                            // no amounts in their detail rows. Type "6" later refills the amounts
                            // from V_FreightInfoNew.
                            string sqll = "insert into TF_HQTruck_temp(TruckID,BillPkId,LoadMemo,BillId,CheckCarriage) values (@TruckID,@BillPkId,@LoadMemo,@BillId,@CheckCarriage)";
                            if (ExecuteParameterized(sqll, tran, TextParameter("@TruckID", dt.Rows[i]["MpkId"]), TextParameter("@BillPkId", dt.Rows[i]["ID"]), TextParameter("@LoadMemo", dt.Rows[i]["LoadMemo"]), TextParameter("@BillId", dt.Rows[i]["BillId"]), TextParameter("@CheckCarriage", dt.Rows[i]["CheckCarriage"])) <= 0)
                            {
                                throw new Exception("");
                            }
                        }

                        string sql3 = "select TruckID,BillPkId,LoadMemo from TF_HQTruck_temp where TruckID='" + dt.Rows[0]["MpkId"].ToString() + "' and billpkid in(select billpkid from TF_HQTruckDetail where mpkid='" + dt.Rows[0]["MpkId"].ToString() + "')";
                        if (StationTruckDetail.Instance.SqlTable(sql3, tran).Rows.Count > 0)
                        {
                            // Retained bills only have LoadMemo refreshed; their amounts are left
                            // as they are.
                            string sql4 = @" update  TF_HQTruckDetail set LoadMemo=temp.LoadMemo from ( select TruckID,BillPkId,LoadMemo from TF_HQTruck_temp where TruckID='" + dt.Rows[0]["MpkId"].ToString() + "' and billpkid in(select billpkid from TF_HQTruckDetail where mpkid='" + dt.Rows[0]["MpkId"].ToString() + "') ) temp where  TF_HQTruckDetail.MPkid=temp.TruckId and TF_HQTruckDetail.BillPkid=temp.billPkid ";
                            if (StationTruckDetail.Instance.SqlExecute(sql4, tran) <= 0)
                            {
                                throw new Exception("");
                            }
                        }

                        string sql5 = "select TruckID,BillPkId,LoadMemo from TF_HQTruck_temp where TruckID='" + dt.Rows[0]["MpkId"].ToString() + "' and billpkid not in(select billpkid from TF_HQTruckDetail where mpkid='" + dt.Rows[0]["MpkId"].ToString() + "')";
                        // As in type "2", the three steps for new bills rely on the "not in
                        // detail" filter, so the detail insert comes last.
                        if (StationTruckDetail.Instance.SqlTable(sql5, tran).Rows.Count > 0)
                        {
                            // The single MAX(a.ID) means at most one station-detail row changes
                            // from 'Y' to 'T', and the count is not checked.
                            string updatestationtruckdetail1 = @" update TF_StationTruckDetail set ReciveState='T' where ID in (select MAX(a.ID) from TF_StationTruckDetail a left join TF_FreightBill b on a.BillPkid=b.ID where BillPkid in(select BillPkId from TF_HQTruck_temp where TruckID='" + dt.Rows[0]["MpkId"].ToString() + "' and billpkid not in(select billpkid from TF_HQTruckDetail where mpkid='" + dt.Rows[0]["MpkId"].ToString() + "')) and b.State='" + FreightState.GetDescription(FreightState.States.FJZ) + "') and ReciveState='Y'";
                            Instance.SqlExecute(updatestationtruckdetail1, tran);
                            // Added bills go to FJPZ without any check of their current state.
                            string op = @" update tf_freightbill set state='" + FreightState.GetDescription(FreightState.States.FJPZ) + @"'  where id in(select BillPkId from TF_HQTruck_temp where TruckID='" + dt.Rows[0]["MpkId"].ToString() + "' and billpkid not in(select billpkid from TF_HQTruckDetail where mpkid='" + dt.Rows[0]["MpkId"].ToString() + "'))";
                            if (Instance.SqlExecute(op, tran) <= 0)
                            {
                                throw new Exception("");
                            }
                            // Trace rows for added bills use the fixed name '电脑装车' and
                            // @Description without LoadMemo.
                            string state2 = @"insert into tf_freightDirects(BilliD,OPerFullName,Operstation,DirectName,Description,OperType,IfPublic) 
 select BillId,@OperFullName,@OperStation,'电脑装车',
@Description,@OperType,@IfPublic from 
TF_HQTruck_temp where TruckID='" + dt.Rows[0]["MpkId"].ToString() + "' and billpkid not in(select billpkid from TF_HQTruckDetail where mpkid='" + dt.Rows[0]["MpkId"].ToString() + "')";
                            if (ExecuteParameterized(state2, tran, DirectsParameters(evenInfo)) <= 0)
                            {
                                throw new Exception("");
                            }
                            string sql6 = @" insert into TF_HQTruckDetail (mpkid,billpkid,LoadMemo,ReciveState,OperDate,CheckCarriage,SCanDate) 
select TruckID,BillPkId,LoadMemo,'N',getdate(),CheckCarriage,getdate() from TF_HQTruck_temp where TruckID='" + dt.Rows[0]["MpkId"].ToString() + "' and billpkid not in(select billpkid from TF_HQTruckDetail where mpkid='" + dt.Rows[0]["MpkId"].ToString() + "')";
                            if (StationTruckDetail.Instance.SqlExecute(sql6, tran) <= 0)
                            {
                                throw new Exception("");
                            }
                        }

                        #region   删除运单     
                        string sql9 = " select billPkid from TF_HQTruckDetail where mpkid='" + dt.Rows[0]["MpkId"].ToString() + "' and billpkid  not in(select billpkid from TF_HQTruck_temp where TruckID='" + dt.Rows[0]["MpkId"].ToString() + "')";
                        // Bills in the detail but missing from dt are unloaded in three steps:
                        // state back to "在"+SendStation, a '电脑撤销' trace row, then the delete. The
                        // delete comes last because the other two steps find the bills through
                        // these detail rows.
                        if (StationTruckDetail.Instance.SqlTable(sql9, tran).Rows.Count > 0)
                        {
                            string sql10 = " update tf_freightbill set state='在" + info.SendStation + "' where id in (select billPkid from TF_HQTruckDetail where mpkid='" + dt.Rows[0]["MpkId"].ToString() + "' and billpkid  not in(select billpkid from TF_HQTruck_temp where TruckID='" + dt.Rows[0]["MpkId"].ToString() + "'))";
                            if (StationTruckDetail.Instance.SqlExecute(sql10, tran) <= 0)
                            {
                                throw new Exception("");
                            }
                            // The join to tf_freightbill supplies BillId, which the detail rows do
                            // not hold.
                            string state2 = @"insert into tf_freightDirects(BilliD,OPerFullName,Operstation,DirectName,Description,OperType,IfPublic) 
 select BillId,@OperFullName,@OperStation,'电脑撤销',
@Description,@OperType,@IfPublic from 
TF_HQTruckDetail a left join tf_freightbill b on a.billpkid=b.id where mpkid='" + dt.Rows[0]["MpkId"].ToString() + "' and billpkid in ( select billPkid from TF_HQTruckDetail where mpkid='" + dt.Rows[0]["MpkId"].ToString() + "' and billpkid  not in(select billpkid from TF_HQTruck_temp where TruckID='" + dt.Rows[0]["MpkId"].ToString() + "') )";
                            if (ExecuteParameterized(state2, tran, DirectsParameters(evenInfo)) <= 0)
                            {
                                throw new Exception("");
                            }
                            string sql11 = " delete TF_HQTruckDetail where mpkid='" + dt.Rows[0]["MpkId"].ToString() + "' and billpkid in ( select billPkid from TF_HQTruckDetail where mpkid='" + dt.Rows[0]["MpkId"].ToString() + "' and billpkid  not in(select billpkid from TF_HQTruck_temp where TruckID='" + dt.Rows[0]["MpkId"].ToString() + "') )";
                            if (StationTruckDetail.Instance.SqlExecute(sql11, tran) <= 0)
                            {
                                throw new Exception("");
                            }
                        }
                        #endregion

                        // Staging rows for this truck must exist here, since they were inserted
                        // above in this call.
                        string sqle = "delete from  TF_HQTruck_temp where TruckID='" + dt.Rows[0]["MpkId"].ToString() + "'";
                        if (StationTruckDetail.Instance.SqlExecute(sqle, tran) <= 0)
                        {
                            throw new Exception("");
                        }
                    }
                    else
                    {
                        // An empty dt unloads the whole truck. If the truck holds no bills,
                        // nothing is done here and only the header update below runs.
                        string sql1 = "select * from   TF_HQtruckdetail where mpkid='" + info.ID + "'";
                        DataTable dts = Instance.SqlTable(sql1, tran);
                        if (dts.Rows.Count > 0)
                        {

                            // Same order as above: reset the state and write the traces before
                            // deleting the detail rows they read.
                            string state1 = @" update tf_freightbill set state='在" + info.SendStation + "' where id in (select billPkid from TF_HQTruckDetail where mpkid='" + info.ID + "' )";
                            if (StationTruckDetail.Instance.SqlExecute(state1, tran) <= 0)
                            {
                                throw new Exception("");
                            }
                            string state2 = @"insert into tf_freightDirects(BilliD,OPerFullName,Operstation,DirectName,Description,OperType,IfPublic) 
 select BillId,@OperFullName,@OperStation,'电脑撤销',
@Description,@OperType,@IfPublic from 
TF_HQTruckDetail a left join tf_freightbill b on a.billpkid=b.id where mpkid='" + info.ID + "'";
                            if (ExecuteParameterized(state2, tran, DirectsParameters(evenInfo)) <= 0)
                            {
                                throw new Exception("");
                            }
                            string sql = "delete from TF_HQtruckdetail where mpkid='" + info.ID + "'";
                            if (StationTruckDetail.Instance.SqlExecute(sql, tran) <= 0)
                            {
                                throw new Exception("");
                            }
                        }
                    }

                    // Always runs for type "5". The truck must exist by ID, or the re-sync is
                    // rolled back.
                    string sql99 = "update TF_HQTruck set TruckCard=@TruckCard,Driver=@Driver,DriverPhone=@DriverPhone,TruckFee=@TruckFee,BalanceType=@BalanceType where ID='" + info.ID + "'";
                    if (ExecuteParameterized(sql99, tran, TruckParameters(info)) <= 0)
                    {
                        throw new Exception("");
                    }
                }
                else if (type=="6")
                {
                    #region 修改发车
                    // Reads the stored header to choose the path. IsSend "0" means the truck is
                    // loaded and dispatched here in one pass. Any other value only pushes the
                    // truck details to this truck and its split trucks still at IsSend 1.
                    HQTruckInfo old = FindSingle("ID="+info.ID, tran);

                    if (old.IsSend=="0")
                    {
                        // A truck whose bills have more than one EAddress cannot change
                        // destination: in that case the new and old addresses in dict must match.
                        DataTable tableStation = Instance.SqlTable("select distinct EAddress from TF_HQTruckDetail where mpkid="+info.ID,null);

                        if (tableStation.Rows.Count>1)
                        {

                            if(dict["@NewEAddress"].ToString() != dict["@OldEAddress"].ToString())
                            {
                                throw new Exception("");
                            }

                        }

                        // A changed arrival station is carried through four statements: bill
                        // EndStation, valid preallocation rows, detail EAddress, and an event row
                        // per bill. Each statement must change at least one row, so each needs
                        // data still pointing at the old station.
                        if(old.ArriveStation!=info.ArriveStation)
                        {
                            string changeEndstationSql = "update TF_FreightBill set EndStation=@NewStation"
                                +" where ID in (select billpkid from tf_HQTruckDetail where mpkid="+info.ID
                                +") and EndStation=@OldStation";

                            // Only bills still pointing at the old station are moved, and at least
                            // one of them must be.
                            if(ExecuteParameterized(changeEndstationSql,tran,TextParameter("@NewStation",info.ArriveStation),TextParameter("@OldStation",old.ArriveStation))<=0)
                            {
                                throw new Exception("");
                            }

                            string changeEndstationSql1 = "update TFin_PreAllocationData set EndStation=@NewStation"
                                +" where Billpkid in (select billpkid from tf_HQTruckDetail where mpkid="+info.ID
                                +") and EndStation=@OldStation and IsValid='1'";

                            if(ExecuteParameterized(changeEndstationSql1,tran,TextParameter("@NewStation",info.ArriveStation),TextParameter("@OldStation",old.ArriveStation))<=0)
                            {
                                throw new Exception("");
                            }

                            string changeEAddressSql = "update tf_HQTruckDetail set EAddress=@NewEAddress"
                                + " where mpkid=" + info.ID
                                + " and EAddress=@OldEAddress";

                            // EAddress values are swapped by exact match on the old address from
                            // dict.
                            if (ExecuteParameterized(changeEAddressSql, tran, TextParameter("@NewEAddress", dict["@NewEAddress"]), TextParameter("@OldEAddress", dict["@OldEAddress"])) <= 0)
                            {
                                throw new Exception("");
                            }

                            // The description reads "从" plus the old address, then "改为" plus the
                            // new one. For old A and new B it is "从A改为B".
                            string changeEventSql = "insert into TF_FreightEvent(BillID,OperTime,OperFullName,OperStation,DirectName,Description)  select BillId,getdate(),@OperFullName,@OperStation"
                                + ",'修改车次配载到达网点',@ChangeDescription"
                                + " from TF_HQTruckDetail left join TF_FreightBill on TF_HQTruckDetail.BillPkid=TF_FreightBill.ID where mpkid='" + info.ID + "'";

                            if (ExecuteParameterized(changeEventSql, tran, TextParameter("@OperFullName", evenInfo.OperFullName), TextParameter("@OperStation", evenInfo.OperStation), TextParameter("@ChangeDescription", "从" + dict["@OldEAddress"].ToString() + "改为" + dict["@NewEAddress"].ToString())) <= 0)
                            {
                                throw new Exception("");
                            }
                        }

                        #region 装车方式
                        string LoadTruckType = "";
                        string SType = "";
                        string workerGroup = "";
                        string WorkerNum = "0";
                        string LoadTypeCode = "";
                        string LoadTypeName = "";
                        string WorkersName = "";
                        string WorkerCodes = "";
                        // Looks up the station through the ArriveStation stored on the header at
                        // this point, which is before the header update further down.
                        DataTable cityTable = Instance.SqlTable("select * from TM_CityList where StationID in (select ArriveStation from TF_HQTruck where ID=" + info.ID + ")  ", tran);
                        if (cityTable.Rows.Count > 0)
                        {
                            LoadTruckType = cityTable.Rows[0]["LoadTruckType"].ToString();
                            SType = cityTable.Rows[0]["SType"].ToString();
                            // @workerGroup is optional. Without it, the worker lookup runs with an
                            // empty group code.
                            if (dict.ContainsKey("@workerGroup"))
                            {
                                workerGroup = dict["@workerGroup"].ToString();
                            }

                            // LoadTruckType "0" maps to FJ/分拣, "1" to ZZ/自装 and "2" to XL/线路. Only
                            // "2" looks up the worker group.
                            if (cityTable.Rows[0]["LoadTruckType"].ToString() == "0")
                            {
                                LoadTypeCode = "FJ";
                                LoadTypeName = "分拣";
                                WorkerNum = "0";
                            }
                            else if (cityTable.Rows[0]["LoadTruckType"].ToString() == "1")
                            {
                                LoadTypeCode = "ZZ";
                                LoadTypeName = "自装";
                            }
                            else if (cityTable.Rows[0]["LoadTruckType"].ToString() == "2")
                            {
                                LoadTypeCode = "XL";
                                LoadTypeName = "线路";
                                // The group code is bound as a parameter and the query runs inside
                                // tran; only valid workers (IsValid '1') are returned.
                                DataTable workers = QueryParameterized("select * from V_Workers where GroupCode=@GroupCode and IsValid='1'", tran, TextParameter("@GroupCode", workerGroup));
                                if (workers.Rows.Count > 0)
                                {
                                    // Only workers with IsSign '1' count; with none, WorkerNum
                                    // stays "0".
                                    DataRow[] signWorkers = workers.Select("IsSign='1'");
                                    if (signWorkers.Length > 0)
                                    {
                                        for (int w = 0; w < signWorkers.Length; w++)
                                        {
                                            WorkersName += signWorkers[w]["WorkerName"].ToString() + ",";
                                            // The view's code column is spelled WorderCode.
                                            WorkerCodes += signWorkers[w]["WorderCode"].ToString() + ",";
                                        }
                                        if (!string.IsNullOrEmpty(WorkersName))
                                        {
                                            WorkersName = WorkersName.Substring(0, WorkersName.Length - 1);
                                            WorkerCodes = WorkerCodes.Substring(0, WorkerCodes.Length - 1);
                                            // WorkerNum is the count of names, so "A,B,C" gives
                                            // "3".
                                            WorkerNum = WorkersName.Split(new char[] { ',' }).Length.ToString();
                                        }
                                        else
                                        {
                                            WorkerNum = "0";
                                        }
                                    }
                                    else
                                    {
                                        WorkerNum = "0";
                                    }
                                }
                            }
                        }
                        #endregion

                        #region 更新明细及汇总信息
                        // Refreshes every detail row on the truck from V_FreightInfoNew, taking a
                        // missing OutSideFee as 0. The update must change at least one row, so the
                        // truck needs bills.
                        string sql = @" update TF_HQTruckDetail set LoadMemo=temp.LoadMemo,Eaddress=temp.Eaddress,Payment=temp.Payment,Carriage=temp.Carriage,
Commision=temp.Commision,Deliver=temp.Deliver,FreightNum=temp.FreightNum,BalanceCarriage=temp.BalanceCarriage,CheckCarriage=temp.CheckCarriage,
OutSideFee=temp.OutSideFee 
from (  select a.mpkid TruckID,BillPkId,LoadMemo,b.Eaddress,b.Payment,b.Carriage,b.Commision,b.Shfvalue as Deliver,b.FreightNum,b.BalanceCarriage,b.CheckCarriage,isnull(b.OutSideFee ,0) OutSideFee 
from TF_HQTruckDetail  a with(nolock) left join V_FreightInfoNew b with(nolock)  on a.BillPkId=b.ID 
where a.mpkid=" + info.ID + " and billpkid in(select billpkid from TF_HQTruckDetail where mpkid=" + info.ID + ") ) temp where  TF_HQTruckDetail.MPkid=temp.TruckId and TF_HQTruckDetail.BillPkid=temp.billPkid ";
                        if (Instance.SqlExecute(sql, tran) <= 0)
                        {
                            throw new Exception("");
                        }

                        // Totals come from the refreshed detail rows. Convert.ToInt32 and
                        // Convert.ToDecimal reject the empty text that Compute gives for an empty
                        // table, but the update above already requires bills.
                        sql = "select a.Payment,a.Carriage,a.Commision,Deliver,a.BalanceCarriage,a.CheckCarriage,a.FreightNum,b.BFValue,isnull(b.OutSideFee,0) OutSideFee from tf_HqTruckDetail a left join tf_freightbill b on a.BillPkid=b.id where mpkid='" + info.ID + "'";
                        DataTable dt111 = Instance.SqlTable(sql, tran);

                        int SignNum = Convert.ToInt32(dt111.Compute("Sum(FreightNum)", "").ToString());
                        decimal FeeTotal = Convert.ToDecimal(dt111.Compute("Sum(Carriage)", "").ToString());
                        decimal BalanceCarriage = Convert.ToDecimal(dt111.Compute("Sum(BalanceCarriage)", "").ToString());
                        decimal OutSideFeeTotal = Convert.ToDecimal(dt111.Compute("Sum(OutSideFee)", "").ToString());
                        decimal SignCommision = Convert.ToDecimal(dt111.Compute("Sum(Commision)", "").ToString());
                        decimal SignSHFValue = Convert.ToDecimal(dt111.Compute("Sum(Deliver)", "").ToString());
                        decimal SignBFValue = Convert.ToDecimal(dt111.Compute("Sum(BFValue)", "").ToString());
                        decimal SignCheckCarriage = Convert.ToDecimal(dt111.Compute("Sum(CheckCarriage)", ""));
                        decimal SignFF = 0;
                        decimal SignTF = 0;
                        decimal SignYJ = 0;
                        decimal SignHDF = 0;
                        decimal SignDK = 0;
                        decimal SignCZ = 0;

                        for (int s = 0; s < dt111.Rows.Count; s++)
                        {
                            if (dt111.Rows[s]["Payment"].ToString() == "发付")
                            {
                                SignFF += Convert.ToDecimal(dt111.Rows[s]["Carriage"].ToString());
                            }
                            else if (dt111.Rows[s]["Payment"].ToString() == "提付")
                            {
                                SignTF += Convert.ToDecimal(dt111.Rows[s]["Carriage"].ToString());
                            }
                            else if (dt111.Rows[s]["Payment"].ToString() == "月结")
                            {
                                SignYJ += Convert.ToDecimal(dt111.Rows[s]["Carriage"].ToString());
                            }
                            else if (dt111.Rows[s]["Payment"].ToString() == "回单付")
                            {
                                SignHDF += Convert.ToDecimal(dt111.Rows[s]["Carriage"].ToString());
                            }
                            else if (dt111.Rows[s]["Payment"].ToString() == "代扣")
                            {
                                SignDK += Convert.ToDecimal(dt111.Rows[s]["Carriage"].ToString());
                            }
                            else if (dt111.Rows[s]["Payment"].ToString() == "储值")
                            {
                                SignCZ += Convert.ToDecimal(dt111.Rows[s]["Carriage"].ToString());
                            }
                        }
                        #endregion

                        #region 中转分拣入库入
                        // Bills leave hub stock. Unlike type "2", the row count is not checked, so
                        // bills without stock rows pass.
                        sql = "delete tf_hqstock  where Billpkid in(select billPkid from tf_hqTruckdetail where mpkid='" + info.ID + "') ";
                        Instance.SqlExecute(sql, tran);
                        #endregion

                        #region 装车费
                        // The per-bill fee rules match type "2": the full LoadFee for FP_Type
                        // other than '1' or for sends on or after the begin date, otherwise
                        // LoadFee scaled by Carriage over BalanceCarriage.
                        string TypeQuery = SysCommon.GetNewCorpRatioBeginDate(tran);
                        sql = "select isnull((LoadFee/b.BalanceCarriage*a.Carriage),0) as LoadFee2,LoadFee,a.ID,a.FP_Type,a.SendDate from TF_FreightBill a left join TFin_PreAllocationData b on a.ID=b.BillPkid where IsValid = '1' and a.ID in(select billpkid from tf_hqTruckdetail where mpkid='" + info.ID + "') and b.BalanceCarriage>0 ";
                        DataTable tbs = Instance.SqlTable(sql, tran);
                        for (int t = 0; t < tbs.Rows.Count; t++)
                        {
                            if (tbs.Rows[t]["FP_Type"].ToString() != "1")
                            {
                                sql = "update tf_hqTruckdetail set LoadFee2=" + Convert.ToDecimal(tbs.Rows[t]["LoadFee"].ToString()) + " where billpkid='" + tbs.Rows[t]["ID"].ToString() + "' and mpkid='" + info.ID + "'";
                            }
                            else if (TypeQuery != "" && string.Compare(TypeQuery, Convert.ToDateTime(tbs.Rows[t]["SendDate"].ToString()).ToString("yyyy-MM-dd")) <= 0)
                            {
                                sql = "update tf_hqTruckdetail set LoadFee2=" + tbs.Rows[t]["LoadFee"].ToString().ToDecimal(0) + " where billpkid='" + tbs.Rows[t]["ID"].ToString() + "' and mpkid='" + info.ID + "'";
                            }
                            else
                            {
                                sql = "update tf_hqTruckdetail set LoadFee2=" + tbs.Rows[t]["LoadFee2"].ToString().ToDecimal(0) + " where billpkid='" + tbs.Rows[t]["ID"].ToString() + "' and mpkid='" + info.ID + "'";
                            }

                            if (Instance.SqlExecute(sql, tran) <= 0)
                            {
                                throw new Exception("");
                            }
                        }

                        // The labour-cost record gets the destination's LoadTruckType and an empty
                        // worker string.
                        bool result = CommonFunction.Instance.DoWithDeductLabourCostRecord(info.ID.ToString(), "", "ZCF", tran, 0, LoadTruckType, "");
                        if (!result)
                        {
                            throw new Exception("");
                        }

                        string HQStockSql = "select count(BillId) as BillCount,isnull(sum(Carriage),0) as LeftCarriage  from TF_HQStock a left join tf_freightbill b on a.BillPkid=b.id where b.EndStation='" + info.ArriveStation + "'";
                        DataTable HQStockData = Instance.SqlTable(HQStockSql, tran);
                        int HQStockCount = Convert.ToInt32(HQStockData.Rows[0]["BillCount"].ToString());
                        decimal HQStockSum = Convert.ToDecimal(HQStockData.Rows[0]["LeftCarriage"].ToString());

                        // Reads the id list without tran. An empty truck gives "", and the IN ()
                        // queries below then fail and roll back.
                        string BillPkIds = GetHQTruckBillPKID(info.ID.ToString());
                        // The IsValid filter keeps only bills that have a valid preallocation row.
                        // Their summed LoadFee becomes FactLoadFee.
                        sql = " select sum(FreightNum) as FreightNum,Sum(a.Carriage) as Carriage,sum(a.BalanceCarriage) as BalanceCarriage,sum(LoadFee) as LoadFee,convert(varchar(16),getdate(),121) as date from TF_FreightBill a left join TFin_PreAllocationData b on a.ID=b.BillPkid where IsValid = '1' and a.ID in(" + BillPkIds + ")";
                        DataTable sumTable = Instance.SqlTable(sql, tran);

                        // Unlike type "2", there is no end-station exclusion, and a null FP_Type
                        // counts as '1'.
                        if (TypeQuery == "")
                        {
                            sql = @" SELECT isnull(SUM(a.Carriage*b.LoadFeeRate),0) as LoadFee2 FROM dbo.TF_FreightBill a 
                                LEFT JOIN  TFin_CorpRatio b ON a.StartStation = b.StartStation AND a.EndStation = b.EndStation
                                where  a.ID in(" + BillPkIds + @") and isnull(a.FP_Type,'1')='1'";
                        }
                        else
                        {
                            sql = @" SELECT SUM(a.Carriage*ISNULL(case when convert(varchar(10),a.SendDate,121)<'" + TypeQuery + "' then b.LoadFeeRate else i.LoadFeeRate end,0)) as LoadFee2  FROM dbo.TF_FreightBill a ";
                            sql = sql + @" LEFT JOIN  TFin_CorpRatio b ON a.StartStation = b.StartStation AND a.EndStation = b.EndStation left join TFin_CorpRatio2022 i on a.StartStation=i.StartStation and a.EndStation=i.EndStation
                                where  a.ID in(" + BillPkIds + @") and isnull(a.FP_Type,'1')='1'";
                        }

                        DataTable dt1 = Instance.SqlTable(sql, tran);
                        string LoadFee2 = dt1.Rows[0]["LoadFee2"].ToString();

                        sql = @" SELECT isnull(SUM(b.LoadFee),0) as LoadFee2 FROM dbo.TF_FreightBill a 
                            LEFT JOIN  TFin_PreAllocationData b on a.ID=b.BillPkid where IsValid = '1'
                                and  a.ID in(" + BillPkIds + @") and isnull(a.FP_Type,'1')<>'1'";
                        dt1 = Instance.SqlTable(sql, tran);
                        // FactLoadFee2 is the rate-based part plus the preallocated LoadFee of the
                        // other bills, the same sum as in type "2".
                        LoadFee2 = (LoadFee2.ToDecimal(0) + Convert.ToDecimal(dt1.Rows[0]["LoadFee2"].ToString())).ToString();

                        string FactLoadFee = sumTable.Rows[0]["LoadFee"].ToString();
                        #endregion

                        // Sfzm is always written; it stays empty when @SFZM is absent.
                        string Sfzm = "";
                        if (dict.ContainsKey("@SFZM"))
                        {
                            DowithHQStock(tran, dict["@SFZM"].ToString(), info.ArriveStation);
                            Sfzm = dict["@SFZM"].ToString();
                        }

                        // Builds the SET clause in three parts. The first sets arrival station,
                        // load type and fees and clears the workers. The second sets truck details
                        // with IsSend '1' and a reset settlement. The third sets the finished-load
                        // flag, the time and the totals.
                        string WhereSql = "ArriveStation=@ArriveStation,WorkersName='',WorkerNum=0,LoadType='" + LoadTruckType + "',FactLoadFee='" + FactLoadFee + "',FactLoadFee2='" + LoadFee2 + "',WorkgroupID='',WorkerCode=''";
                        WhereSql = WhereSql + ",IsSend='1',BalanceType=@BalanceType,TruckFee=@TruckFee,TruckCard=@TruckCard,Driver=@Driver,DriverPhone=@DriverPhone,Remark=@Remark,BalanceTruckFee=0,BalanceDate=getdate(),opername=@OperName";
                        WhereSql = WhereSql + ",IsfinishLoad='1',Ldate=getdate(),FeeTotal='" + FeeTotal + "',Total='" + SignNum + "',BalanceCarriage='" + BalanceCarriage + "',SignCommision='" + SignCommision + "',SignSHFValue='" + SignSHFValue + "',SignBFValue='" + SignBFValue + "',SignCheckCarriage='" + SignCheckCarriage + "',SignFF='" + SignFF + "',SignTF='" + SignTF + "',SignYJ='" + SignYJ + "',SignHDF='" + SignHDF + "',SignDK='" + SignDK + "',SignCZ='" + SignCZ + "',OutSideFeeTotal='" + OutSideFeeTotal + "'";
                        WhereSql = WhereSql + ",Sfzm=@Sfzm";

                        // MAC, LastUpdateDate and Operator (the locking operator, per its caption)
                        // are cleared. The guard on IsSend 0 and IsfinishLoad '0' stops a second
                        // run on the same truck.
                        sql = "update TF_HQTruck set  " + WhereSql + ",MAC='',LastUpdateDate=null,Operator='',LeftBillCount='" + HQStockCount + "',LeftCarriageSum='" + HQStockSum + "'  where ID='" + info.ID + "' and IsSend=0  and IsfinishLoad='0'";
                        // @ArriveStation, @OperName and @Sfzm are added to the six truck values
                        // from info.
                        if (ExecuteParameterized(sql, tran, TruckParameters(info, TextParameter("@ArriveStation", info.ArriveStation), TextParameter("@OperName", dict["@OperName"]), TextParameter("@Sfzm", Sfzm))) <= 0)
                        {
                            throw new Exception("");
                        }

                        // Writes one trace row per bill with evenInfo's DirectName, appending a
                        // comma and LoadMemo when LoadMemo is present.
                        sql = "insert into tf_freightDirects(BilliD,OPerFullName,Operstation,DirectName,Description,OperType,IfPublic)  select BillId,@OperFullName,@OperStation,@DirectName,@Description+case when isnull(LoadMemo,'')!='' then ','+LoadMemo else '' end,@OperType,@IfPublic  from TF_HQTruckDetail left join TF_FreightBill on TF_HQTruckDetail.BillPkid=TF_FreightBill.ID where mpkid='" + info.ID + "'";
                        if (ExecuteParameterized(sql, tran, DirectsParameters(evenInfo)) <= 0)
                        {
                            throw new Exception("");
                        }

                        // Moves bills from FJPZ to FWDDZ and keeps the row count for the check
                        // below.
                        sql = " update  tf_freightbill set state='" + FreightState.GetDescription(FreightState.States.FWDDZ) + "'  where state='" + FreightState.GetDescription(FreightState.States.FJPZ) + "' and  Id in (select billpkid from TF_HQTruckDetail where mpkid='" + info.ID + "') ";
                        int stateCount = Instance.SqlExecute(sql, tran);
                        if (stateCount <= 0)
                        {
                            throw new Exception("");
                        }

                        sql = " update  TF_FreightTransfer set HQOutDate=getdate() where billpkid in ( select BillPkId from tf_hqtruckdetail where Mpkid='" + info.ID + "')";
                        if (Instance.SqlExecute(sql, tran) <= 0)
                        {
                            throw new Exception("");
                        }

                        // Every bill on the truck must have been in FJPZ. With 5 bills of which 4
                        // are in that state, 4 differs from 5 and the whole step rolls back.
                        if (stateCount != BillPkIds.Split(new char[] { ',' }).Length)
                        {
                            throw new Exception("");
                        }

                        if (CommonFunction.Instance.EditField(BillPkIds, CommonFunction.Field.E_YSDate, "", tran) == false)
                        {
                            throw new Exception("");
                        }

                        // Runs the same split procedure as type "2", called through an exec
                        // string; "0" means failure.
                        string splitResult = Instance.SqlTable("exec [sp_SplitHQTruck] '" + info.ID + "'", tran).Rows[0][0].ToString();
                        if (splitResult == "0")
                        {
                            throw new Exception("");
                        }

                        // Finds the truck and its split trucks. The '!' escape makes the
                        // underscore literal, so for TruckNum T100 the pattern matches T100 and
                        // T100_1 but not T1000. Only trucks at IsSend '1' are found.
                        sql = "select TruckNum from TF_HQTruck where (TruckNum like (select TruckNum+'!_%' from TF_HQTruck where ID=" + info.ID + ") escape '!' or TruckNum=(select TruckNum from TF_HQTruck where ID=" + info.ID + ")) and IsSend='1'";
                        DataTable dtSplitTrucknum = Instance.SqlTable(sql, tran);
                        for (int i = 0; i < dtSplitTrucknum.Rows.Count; i++)
                        {
                            // Dispatches each found truck with info's truck details; each update
                            // must change a row.
                            string updateString = "update tf_hqTruck set IsSend=2,BalanceType=@BalanceType,TruckFee=@TruckFee,BalanceTruckFee=0,BalanceDate=getdate(),TruckCard=@TruckCard,Driver=@Driver,DriverPhone=@DriverPhone,Remark=@Remark where TruckNum=@TruckNum and IsSend=1";
                            if (ExecuteParameterized(updateString, tran, TruckParameters(info, TextParameter("@TruckNum", dtSplitTrucknum.Rows[i]["TruckNum"]))) <= 0)
                            {
                                throw new Exception("");
                            }
                        }


                    }
                    else
                    {
                        //修改车次信息
                        string sql = "select TruckNum from TF_HQTruck where (TruckNum like (select TruckNum+'!_%' from TF_HQTruck where ID=" + info.ID + ") escape '!' or TruckNum=(select TruckNum from TF_HQTruck where ID=" + info.ID + ")) and IsSend='1'";
                        // An already-loaded truck only has its dispatch details pushed to itself
                        // and to its split trucks still at IsSend '1'. If none is at '1', the loop
                        // does nothing, and the call still commits and returns 1.
                        DataTable dtSplitTrucknum = Instance.SqlTable(sql, tran);
                        for (int i = 0; i < dtSplitTrucknum.Rows.Count; i++)
                        {
                            string updateString = "update tf_hqTruck set IsSend=2,BalanceType=@BalanceType,TruckFee=@TruckFee,BalanceTruckFee=0,BalanceDate=getdate(),TruckCard=@TruckCard,Driver=@Driver,DriverPhone=@DriverPhone,Remark=@Remark where TruckNum=@TruckNum and IsSend=1";
                            if (ExecuteParameterized(updateString, tran, TruckParameters(info, TextParameter("@TruckNum", dtSplitTrucknum.Rows[i]["TruckNum"]))) <= 0)
                            {
                                throw new Exception("");
                            }
                        }
                    }


                    #endregion
                }
                // Reached only when no step threw. The single commit makes all writes of the
                // chosen type visible together.
                tran.Commit();
                return 1;
            }
            catch (Exception e)
            {
                // The message stays local. Callers only see 0, and nothing is logged here.
                string mess = e.Message;
                tran.Rollback();
                return 0;
            }
            finally
            {
                // Dispose runs after Commit or Rollback on every path.
                if (tran != null)
                    tran.Dispose();
            }
        }

        private void DowithHQStock(DbTransaction trans, string sfzm, string arriveStation)
        {
        }

        /// <summary>
        /// Runs one statement on the transaction's connection and returns the affected-row count,
        /// which callers test against zero. trans must not be null, since its Connection creates
        /// the command.
        /// </summary>
        private static int ExecuteParameterized(string sql, DbTransaction trans, params SqlParameter[] parameters)
        {
            using (DbCommand command = trans.Connection.CreateCommand())
            {
                command.Transaction = trans;
                command.CommandText = sql;
                command.Parameters.AddRange(parameters);
                try
                {
                    // ExecuteNonQuery returns the number of rows the statement affected, which is
                    // the figure every caller checks.
                    return command.ExecuteNonQuery();
                }
                finally
                {
                    // Clearing detaches the SqlParameter objects, since a SqlParameter can belong
                    // to only one collection at a time. This is what lets HqTruckDelay pass the
                    // same array to two statements.
                    command.Parameters.Clear();
                }
            }
        }

        /// <summary>
        /// Uses the same command setup as ExecuteParameterized, but loads the reader's rows into a
        /// new DataTable for the caller.
        /// </summary>
        private static DataTable QueryParameterized(string sql, DbTransaction trans, params SqlParameter[] parameters)
        {
            using (DbCommand command = trans.Connection.CreateCommand())
            {
                command.Transaction = trans;
                command.CommandText = sql;
                command.Parameters.AddRange(parameters);
                try
                {
                    DataTable table = new DataTable();
                    using (DbDataReader reader = command.ExecuteReader())
                    {
                        // DataTable.Load reads all rows before the reader is disposed, so the
                        // table is complete when it is returned.
                        table.Load(reader);
                    }
                    return table;
                }
                finally
                {
                    command.Parameters.Clear();
                }
            }
        }

        /// <summary>
        /// Every value is bound as NVarChar text: null becomes an empty string, and any other value
        /// its ToString. So a decimal 12.5 is sent as "12.5", and SQL Server converts it to the
        /// column's type.
        /// </summary>
        private static SqlParameter TextParameter(string name, object value)
        {
            SqlParameter parameter = new SqlParameter(name, SqlDbType.NVarChar);
            // DBNull values taken from DataRows also turn into empty strings through ToString.
            parameter.Value = value == null ? string.Empty : value.ToString();
            return parameter;
        }

        /// <summary>
        /// Returns the six truck-detail parameters that most header updates use, plus any extras.
        /// Statements that reference only some of these names still receive all six, and SQL Server
        /// ignores declared parameters the text does not use.
        /// </summary>
        private static SqlParameter[] TruckParameters(HQTruckInfo truck, params SqlParameter[] extra)
        {
            List<SqlParameter> parameters = new List<SqlParameter>
            {
                TextParameter("@TruckCard", truck.TruckCard),
                TextParameter("@Driver", truck.Driver),
                TextParameter("@DriverPhone", truck.DriverPhone),
                TextParameter("@TruckFee", truck.TruckFee),
                TextParameter("@BalanceType", truck.BalanceType),
                TextParameter("@Remark", truck.Remark)
            };
            // Extra parameters are appended after the six standard ones. Binding is by name, so
            // their order does not matter.
            parameters.AddRange(extra);
            return parameters.ToArray();
        }

        /// <summary>
        /// Returns the six tf_freightDirects values from a trace record, bound the same way. Each
        /// call builds new parameter objects.
        /// </summary>
        private static SqlParameter[] DirectsParameters(FreightDirectsInfo directs)
        {
            return new SqlParameter[]
            {
                TextParameter("@OperFullName", directs.OperFullName),
                TextParameter("@OperStation", directs.OperStation),
                TextParameter("@DirectName", directs.DirectName),
                TextParameter("@Description", directs.Description),
                TextParameter("@OperType", directs.OperType),
                TextParameter("@IfPublic", directs.IfPublic)
            };
        }

        /// <summary>
        /// 获取车次内快单ID数组
        /// </summary>
        /// <param name="truckid"></param>
        /// <returns></returns>
        private string GetHQTruckBillPKID(string truckid)
        {
            // Returns the truck's bill ids joined with commas, such as "11,12", or an empty string
            // when the truck holds none. The query runs without a transaction and places truckid
            // directly in the text.
            DataTable dt = new DataTable();
            string strSql = "select BillPkid from TF_HQTruckDetail where mpkid=" + truckid;
            dt = Instance.SqlTable(strSql, null);
            if (dt.Rows.Count == 0)
            {
                return "";
            }
            else
            {
                string nids = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    nids = nids + dt.Rows[i][0].ToString() + ",";

                }
                return nids.TrimEnd(new char[] { ',' });
            }
        }

        /// <summary>
        /// Signs bills in at the arrival station and notifies customers. Type "0" signs bills off a
        /// hub truck and also updates the truck's sign state, arrangement and vehicle; type "1"
        /// signs the bills only. The bill ids come from dt's ID column. Database work commits
        /// before any notice is sent; SMS is sent when isSMs is 1 and WeChat when isWX is 1.
        /// Returns 1 on success, 0 on an exception, and -1 when a post-send bookkeeping transaction
        /// fails.
        /// </summary>
        public int HQLoadSign(DataTable dt, FreightDirectsInfo evenInfo, string trucknum, string str, string type,int isSMs,int isWX=0)
        {
            DbTransaction tran = CreateTransaction();
            // Set once the main transaction commits, so the catch does not roll back work that is
            // already saved.
            bool committed = false;
            try
            {
                // Queued SMS entries for one notification pass; the list is rebuilt for the
                // shipper pass.
                List<SmsInfo> list = new List<SmsInfo>();
                string STRBillPkId = "";
                string temp = "";
                int temp1 = 0;
                if (type == "0")
                {
                    #region 回单

                    // With no rows, or with a type other than "0" or "1", the id list stays empty.
                    // The notification query's IN () then fails, so the call returns 0 with
                    // nothing saved.
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            STRBillPkId = STRBillPkId + dt.Rows[i]["ID"].ToString() + ",";
                        }
                        STRBillPkId = STRBillPkId.Substring(0, STRBillPkId.Length - 1);


                        //tf_hqTruckDetail表回单
                        string sql = "update tf_HQTruckDetail set ReciveState='Y',OperDate=getdate() where  BillPkId in(" + STRBillPkId + ") and ReciveState='N' ";
                        // Filters only by bill id, so any unreceived detail row of these bills
                        // becomes 'Y', whichever hub truck it belongs to.
                        if (StationTruckDetail.Instance.SqlExecute(sql, tran) <= 0)
                        {
                            throw new Exception("");
                        }


                        // Sets StationInDate only where it is still empty; type "1" below
                        // overwrites it regardless.
                        string tf_freightTransfer = "update tf_freightTransfer set  StationInDate=getdate() where  BillPkID in(" + STRBillPkId + ") and StationInDate is null ";
                        if (StationTruckDetail.Instance.SqlExecute(tf_freightTransfer, tran) <= 0)
                        {
                            throw new Exception("");
                        }


                        // Each bill gets its own insert, and each insert must add a row. A bill
                        // that already has a TF_FreightTakeBalance row makes its insert change
                        // nothing, which rolls back the whole sign.
                        for (int s = 0; s < dt.Rows.Count; s++)
                        {
                            string fld = " insert into TF_FreightTakeBalance(BillPkid) select ID from tf_freightbill with(nolock) where ID in(" + dt.Rows[s]["ID"].ToString() + ") and id not in(select billpkid from TF_FreightTakeBalance with(nolock)) ";
                            if (StationTruckDetail.Instance.SqlExecute(fld, tran) <= 0)
                            {
                                throw new Exception("");
                            }
                        }

                        //tf_freightbill单据状态
                        string statesql = @"  update tf_freightbill set state='"+FreightState.GetDescription(FreightState.States.ZDDZ)+"',EndStationSignedType='电脑'  where ID in(" + STRBillPkId + ") and state='" + FreightState.GetDescription(FreightState.States.FWDDZ) + "'  ";
                        // Bills move from FWDDZ to ZDDZ and are marked as signed by computer
                        // ('电脑').
                        if (StationTruckDetail.Instance.SqlExecute(statesql, tran) <= 0)
                        {
                            throw new Exception("");
                        }

                        bool result = CommonFunction.Instance.AddFreightDirectItems(STRBillPkId, evenInfo, tran);
                        if (!result)
                        {
                            throw new Exception("");
                        }

                        // Counts detail rows still at 'N' on trucks with this TruckNum. Any left
                        // makes the sign state "B"; none makes it "1". A truck with 10 bills of
                        // which 7 are signed has 3 left, so it gets "B".
                        int temp2 = Convert.ToInt32(QueryParameterized("select count(*) from TF_HQTruckDetail where ReciveState='N' and mpkid in (select ID from TF_HQTruck where TruckNum=@TruckNum)", tran, TextParameter("@TruckNum", trucknum)).Rows[0][0]);
                        // temp goes into the SQL text as the new IsSign value.
                        temp = (temp2 > 0) ? "B" : "1";

                        string BehindDateSql = "select IsSign,SignDate from TF_HQTruck where TruckNum=@TruckNum";
                        DataTable dt1 = QueryParameterized(BehindDateSql, tran, TextParameter("@TruckNum", trucknum));
                        // The truck number must exist. A first sign (IsSign "0") also stores
                        // Signer from str and the time. Later signs only move "B" to the new
                        // state, so signing on a truck already at "1" changes nothing and rolls
                        // back.
                        if (dt1.Rows[0]["IsSign"].ToString() == "0")
                        {
                            string sql1 = "update tf_HQTruck set IsSign='" + temp + "',Signer=@Signer,SignDate=getdate() where TruckNum=@TruckNum and  IsSend=2 and IsSign=0 ";
                            if (ExecuteParameterized(sql1, tran, TextParameter("@Signer", str), TextParameter("@TruckNum", trucknum)) <= 0)
                            {
                                throw new Exception("");
                            }
                        }
                        else
                        {
                            string sql1 = "update tf_HQTruck set IsSign='" + temp + "' where TruckNum=@TruckNum and  IsSend=2 and IsSign='B' ";
                            if (ExecuteParameterized(sql1, tran, TextParameter("@TruckNum", trucknum)) <= 0)
                            {
                                throw new Exception("");
                            }
                        }


                        //恢复派车单和车辆状态
                        string sqlll2 = "select isnull(ArrangeId,'') as ArrangeId,TruckCard  from tf_hqtruck  where TruckNum=@TruckNum ";
                        DataTable dttt2 = QueryParameterized(sqlll2, tran, TextParameter("@TruckNum", trucknum));

                        // ArrangeId is numeric, so isnull(ArrangeId,'') turns a null into 0, and
                        // the text "0" skips this block.
                        if (dttt2.Rows[0]["ArrangeId"].ToString().Trim() != "0")
                        {
                            sql = "select count(1) from tf_hqtruck where ArrangeId='" + dttt2.Rows[0]["ArrangeId"].ToString().Trim() + "'";
                            // Only when no other hub truck shares the arrangement is it set back
                            // from 0 to 1 and the vehicle from '运行' to '空闲'. Each of the two
                            // updates must change a row.
                            if (HQTruck.Instance.SqlTable(sql, tran).Rows[0][0].ToString().ToInt32(0) <= 1)
                            {
                                sql = "update tf_arrange set  State=1 where  ID='" + dttt2.Rows[0]["ArrangeId"].ToString() + "' and State=0 ";
                                if (StationTruckDetail.Instance.SqlExecute(sql, tran) <= 0)
                                {
                                    throw new Exception("");
                                }

                                sql = "update tt_truckinfo set  TruckState='空闲' where  TruckCode='" + dttt2.Rows[0]["TruckCard"].ToString() + "' and TruckState='运行' ";
                                if (StationTruckDetail.Instance.SqlExecute(sql, tran) <= 0)
                                {
                                    throw new Exception("");
                                }
                            }

                        }
                       

                    }


                    #endregion

                }
                else if (type == "1")
                {

                    #region 派发


                    // Runs the same bill steps as type "0", without the truck sign, arrangement
                    // and vehicle updates. Here the TakeBalance insert is a single statement that
                    // must add at least one row.
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            STRBillPkId = STRBillPkId + dt.Rows[i]["ID"].ToString() + ",";
                        }
                        STRBillPkId = STRBillPkId.Substring(0, STRBillPkId.Length - 1);

                        string sql = "update tf_HQTruckDetail set ReciveState='Y',OperDate=getdate() where    BillPkId in(" + STRBillPkId + ") and ReciveState='N' ";
                        if (StationTruckDetail.Instance.SqlExecute(sql, tran) <= 0)
                        {
                            throw new Exception("");
                        }


                        string tf_freightTransfer = "update tf_freightTransfer set  StationInDate=getdate() where  BillPkID in(" + STRBillPkId + ") ";
                        if (StationTruckDetail.Instance.SqlExecute(tf_freightTransfer, tran) <= 0)
                        {
                            throw new Exception("");
                        }

                        string fld = " insert into TF_FreightTakeBalance(BillPkid) select ID from tf_freightbill with(nolock) where ID in(" + STRBillPkId + ")  and id not in(select billpkid from TF_FreightTakeBalance with(nolock)) ";
                        if (StationTruckDetail.Instance.SqlExecute(fld, tran) <= 0)
                        {
                            throw new Exception("");
                        }

                        //tf_freightbill单据状态
                        string statesql = @"  update tf_freightbill set state='" + FreightState.GetDescription(FreightState.States.ZDDZ) + "'  where ID in(" + STRBillPkId + ") and state='" + FreightState.GetDescription(FreightState.States.FWDDZ) + "'  ";
                        if (StationTruckDetail.Instance.SqlExecute(statesql, tran) <= 0)
                        {
                            throw new Exception("");
                        }

                        bool result = CommonFunction.Instance.AddFreightDirectItems(STRBillPkId, evenInfo, tran);
                        if (!result)
                        {
                            throw new Exception("");
                        }

                    }

                    #endregion

                }

                #region 短信/微信通知

                //发出提货通知短信
                string sqltd = "SELECT a.ID,BillID,EPhone,TransType,SName,\r\n(select stationname from tm_citylist where stationid=a.StartStation) as saddress,\r\n(select stationname from tm_citylist where stationid=a.endstation) as eaddress,SubCity,\r\n(select Tel from tm_citylist where stationid=a.endstation) as tele,\r\n(select AddressShort from tm_citylist where stationid=a.endstation) as AddressShort,Payment,Carriage,PSFee,DeliverType,SHFValue,Commision,BFValue,FreightNum,isnull(AllowInform,0) AllowInform,OutSideFee,TFSHF,BillCode FROM (\r\nSELECT a.ID,BillID,EPhone,a.TransType,SName,StartStation,endstation,SubCity,Payment,Carriage,PSFee,DeliverType,SHFValue,Commision,BFValue,FreightNum,b.AllowInform,a.OutSideFee,a.TFSHF,BillCode FROm TF_FreightBill a left join TC_MemberS b\r\non a.SCardNum=b.MemberID\r\nWHERE a.ID  IN(" + STRBillPkId + ")) A INNER JOIN TC_RECEIVER B ON A.ENDSTATION=B.ENDSTATION AND A.EPHONE=B.TEL where  ISNULL(ISSENDSMS,'0')=1 and  receivertype='到货'";

                // Reads the notice candidates inside the transaction, before the commit. These are
                // bills whose destination and receiver phone match a TC_RECEIVER row with
                // ISSENDSMS 1 and type '到货'. AllowInform comes from the sender's member row, with
                // null read as 0.
                DataTable dt2 = Instance.SqlTable(sqltd, tran);

                // The commit comes before any message is sent, so send failures below cannot undo
                // the sign.
                tran.Commit();
                committed = true;

                #region 发出短信队列
                if (isSMs == 1)
                {
                    decimal fee = 0;
                    //需要通知到收货人短信
                    string sql = "select * from TM_SMSConfig where Id in('2','5','6','8') and state='1'";

                    // Message templates come from the enabled TM_SMSConfig rows with the listed
                    // ids, and each template is picked by its TypeMemo.
                    DataTable dt1 = Instance.SqlTable(sql, null);
                    for (int i = 0; i < dt2.Rows.Count; i++)
                    {
                        //目的地承包区快件不发送
                        if (dt2.Rows[i]["SubCity"].ToString().Trim() != "" && dt2.Rows[i]["SubCity"].ToString() != dt2.Rows[i]["eaddress"].ToString())
                        {
                            // Skips bills whose SubCity is set and differs from the destination
                            // name.
                            continue;
                        }

                        // Only rows whose AllowInform text is non-empty are considered.
                        if (dt2.Rows[i]["AllowInform"].ToString() != "")
                        {
                            SmsInfo newInfo = new SmsInfo();
                            newInfo.BillID = dt2.Rows[i]["BillId"].ToString();
                            newInfo.SendDate = System.DateTime.Now;
                            newInfo.SendStation = evenInfo.OperStation;
                            newInfo.SMSType = "L";
                            newInfo.State = 0;
                            newInfo.ModelType = 2;
                            // The receiver's phone is the bill's EPhone.
                            newInfo.Phone = dt2.Rows[i]["Ephone"].ToString();

                            decimal fee1 = 0;
                            decimal fee2 = 0;

                            if (dt2.Rows[i]["Payment"].ToString() == "提付")
                            {
                                // For 提付 bills, the bill's BFValue is fetched into fee2 and later
                                // added to the total. The lookup runs after the commit, without a
                                // transaction.
                                fee2 = FreightBill.Instance.FindSingle("BillID='" + dt2.Rows[i]["BillId"].ToString() + "'", null).BFValue;
                            }

                            // For '普运' transport or AllowInform "1", the '到货通知' template is
                            // chosen. It is switched to '派送通知' when AllowInform is "1", or when
                            // the delivery type contains '送' and SHFValue + TFSHF + PSFee is above
                            // 0. Any other transport type uses '快货通知'.
                            if (dt2.Rows[i]["transtype"].ToString().Trim() == "普运" || dt2.Rows[i]["AllowInform"].ToString() == "1")
                            {
                                DataRow[] row = dt1.Select("TypeMemo='到货通知'");

                                if (dt2.Rows[i]["AllowInform"].ToString() == "1" || (dt2.Rows[i]["DeliverType"].ToString().Contains("送") && (dt2.Rows[i]["SHFValue"].ToString().ToDecimal() + dt2.Rows[i]["TFSHF"].ToString().ToDecimal() + dt2.Rows[i]["PSFee"].ToString().ToDecimal() > 0)))
                                {
                                    // ModelType follows the template: 2 for the arrival and
                                    // express notices, 8 for the delivery notice.
                                    row = dt1.Select("TypeMemo='派送通知'");
                                    newInfo.ModelType = 8;

                                }

                                if (row.Length > 0)
                                {

                                    // Placeholders are filled by plain string replacement, so a
                                    // placeholder the template lacks is simply not found.
                                    string content1 = row[0]["DemoContent"].ToString();
                                    //{0}寄件人姓名
                                    //{6}{7}  寄件人地址和收件人地址
                                    //{8}    运单号
                                    //{10}    运费
                                    //{14}    付款方式
                                    //{16}    承包区简称
                                    //{17}    运费
                                    //{18}    费用合计    
                                    string content = content1;

                                    content = content.Replace("{0}", dt2.Rows[i]["SName"].ToString());
                                    content = content.Replace("{6}", dt2.Rows[i]["Saddress"].ToString());
                                    content = content.Replace("{7}", dt2.Rows[i]["Eaddress"].ToString());
                                    content = content.Replace("{8}", dt2.Rows[i]["BillId"].ToString());

                                    if (dt2.Rows[i]["Payment"].ToString() == "提付")
                                    {
                                        // For 提付 bills, {10} shows Carriage + PSFee, and fee1 also
                                        // adds OutSideFee; other payment types show 0. For
                                        // example, Carriage 40, PSFee 5 and OutSideFee 3 give {10}
                                        // = "45" and fee1 = 48.
                                        content = content.Replace("{10}", (dt2.Rows[i]["Carriage"].ToString().ToDecimal() + dt2.Rows[i]["PSFee"].ToString().ToDecimal()).ToString("f0"));
                                        fee1 = dt2.Rows[i]["Carriage"].ToString().ToDecimal() + dt2.Rows[i]["PSFee"].ToString().ToDecimal() + dt2.Rows[i]["OutSideFee"].ToString().ToDecimal();
                                    }
                                    else
                                    {
                                        content = content.Replace("{10}", "0");
                                        fee1 = 0;
                                    }
                                    content = content.Replace("{11}", dt2.Rows[i]["Commision"].ToString().ToDecimal().ToString("f0"));
                                    // The query names this column tele. DataRow lookup by name
                                    // falls back to a case-insensitive match, so TelE reads it.
                                    content = content.Replace("{12}", dt2.Rows[i]["TelE"].ToString());
                                    content = content.Replace("{13}", dt2.Rows[i]["FreightNum"].ToString());

                                    content = content.Replace("{14}", dt2.Rows[i]["Payment"].ToString());
                                    content = content.Replace("{16}", dt2.Rows[i]["AddressShort"].ToString());
                                    content = content.Replace("{17}", fee1.ToString("f0"));
                                    // {18} is fee1 + TFSHF + Commision + fee2. With fee1 48, TFSHF
                                    // 10, Commision 100 and BFValue 2, it is 160. Amounts use the
                                    // "f0" format, so they are shown as whole numbers.
                                    fee = fee1 + dt2.Rows[i]["TFSHF"].ToString().ToDecimal() + dt2.Rows[i]["Commision"].ToString().ToDecimal();
                                    fee = fee + fee2;
                                    content = content.Replace("{18}", fee.ToString("f0"));
                                    content = content.Replace("{19}", dt2.Rows[i]["BillCode"].ToString());

                                    newInfo.Msg = content.ToString();
                                    // Only a phone that starts with '1' and is 11 characters long
                                    // once trimmed is queued.
                                    if (newInfo.Phone.StartsWith("1") && newInfo.Phone.Trim().Length == 11)
                                    {
                                        list.Add(newInfo);
                                    }
                                }
                            }
                            else
                            {
                                // Transport types other than '普运', without AllowInform "1", use
                                // the '快货通知' template with ModelType 2 and the same placeholder
                                // filling.
                                DataRow[] row = dt1.Select("TypeMemo='快货通知'");
                                if (row.Length > 0)
                                {
                                    string content1 = row[0]["DemoContent"].ToString();
                                    //{0}寄件人姓名
                                    //{6}{7}  寄件人地址和收件人地址
                                    //{8}    运单号
                                    //{10}    运费
                                    //{14}    付款方式
                                    //{16}    承包区简称
                                    //{17}    运费
                                    //{18}    费用合计    
                                    string content = content1;

                                    content = content.Replace("{0}", dt2.Rows[i]["SName"].ToString());
                                    content = content.Replace("{6}", dt2.Rows[i]["Saddress"].ToString());
                                    content = content.Replace("{7}", dt2.Rows[i]["Eaddress"].ToString());
                                    content = content.Replace("{8}", dt2.Rows[i]["BillId"].ToString());

                                    if (dt2.Rows[i]["Payment"].ToString() == "提付")
                                    {
                                        content = content.Replace("{10}", (dt2.Rows[i]["Carriage"].ToString().ToDecimal() + dt2.Rows[i]["PSFee"].ToString().ToDecimal()).ToString("f0"));
                                        fee1 = dt2.Rows[i]["Carriage"].ToString().ToDecimal() + dt2.Rows[i]["PSFee"].ToString().ToDecimal() + dt2.Rows[i]["OutSideFee"].ToString().ToDecimal();
                                    }
                                    else
                                    {
                                        content = content.Replace("{10}", "0");
                                        fee1 = 0;
                                    }
                                    content = content.Replace("{11}", dt2.Rows[i]["Commision"].ToString().ToDecimal().ToString("f0"));
                                    content = content.Replace("{12}", dt2.Rows[i]["TelE"].ToString());
                                    content = content.Replace("{13}", dt2.Rows[i]["FreightNum"].ToString());

                                    content = content.Replace("{14}", dt2.Rows[i]["Payment"].ToString());
                                    content = content.Replace("{16}", dt2.Rows[i]["AddressShort"].ToString());
                                    content = content.Replace("{17}", fee1.ToString("f0"));
                                    fee = fee1 + dt2.Rows[i]["TFSHF"].ToString().ToDecimal() + dt2.Rows[i]["Commision"].ToString().ToDecimal();
                                    fee = fee + fee2;
                                    content = content.Replace("{18}", fee.ToString("f0"));
                                    content = content.Replace("{19}", dt2.Rows[i]["BillCode"].ToString());
                                    newInfo.Msg = content.ToString();
                                    if (newInfo.Phone.StartsWith("1") && newInfo.Phone.Trim().Length == 11)
                                    {
                                        list.Add(newInfo);
                                    }
                                }


                            }

                        }

                    }

                    // The queue is stored first. Only if Insert returns true are the messages sent
                    // one by one.
                    bool flg = Sms.Instance.Insert(list);

                    bool SuccessSend = false;

                    if (flg)
                    {
                        SmsSendClass temsms = new SmsSendClass();
                        int temp3 = list.Count;
                        foreach (var info in list)
                        {
                            // When GroupSend returns false, a separate short transaction
                            // increments SmsInform and writes a trace row. The loop then waits 100
                            // ms before the next message.
                            SuccessSend = temsms.GroupSend(info.Phone, info.Msg, "", info.BillID, info.ModelType);
                            if (!SuccessSend)
                            {
                                // A new transaction is needed because the main one has already
                                // committed.
                                using (DbTransaction trans = CreateTransaction())
                                {
                                    try
                                    {
                                        string sql1 = "update tf_freightbill set SmsInform +=1 where BillID='" + info.BillID + "'";
                                        // The check is for a negative count, so a BillID that
                                        // matches no row still continues.
                                        if (Instance.SqlExecute(sql1, trans) < 0)
                                        {
                                            throw new Exception("");
                                        }
                                        //添加操作日志
                                        evenInfo.BillID = info.BillID;
                                        // evenInfo is reused and changed in place for each
                                        // message, so the caller's object ends up holding the
                                        // values of the last one.
                                        evenInfo.IfPublic = "1";
                                        evenInfo.Description = "短信";
                                        evenInfo.DirectName = "已发提货通知信息";
                                        bool result = CommonFunction.Instance.AddFreightDirect(evenInfo, trans);
                                        if (!result)
                                        {
                                            throw new Exception("");
                                        }
                                        trans.Commit();
                                    }
                                    catch (Exception)
                                    {
                                        trans.Rollback();
                                        // Returning -1 here stops the remaining messages and skips
                                        // the WeChat pass, while the sign itself stays committed.
                                        return -1;
                                    }
                                }
                                System.Threading.Thread.Sleep(100);
                            }
                        }
                    }

                    #region 待通知发货人

                    // Shipper pass: bills whose EPhone holds the text '等通知放货' are announced to the
                    // sender's SPhone, using the '到货通知-发货人' template with ModelType 6.
                    list = new List<SmsInfo>();
                    sqltd = "SELECT a.ID,BillID,EPhone,TransType,SName,Sphone,\r\n(select stationname from tm_citylist where stationid=a.StartStation) as saddress,\r\n(select stationname from tm_citylist where stationid=a.endstation) as eaddress,SubCity,\r\n(select Tel from tm_citylist where stationid=a.endstation) as tele,\r\n(select AddressShort from tm_citylist where stationid=a.endstation) as AddressShort,Payment,Carriage,PSFee,Commision,BFValue,FreightNum,TFSHF,BillCode \r\nFROM (SELECT a.ID,BillID,EPhone,a.TransType,SName,SPhone,StartStation,endstation,SubCity,Payment,Carriage,PSFee,Commision,BFValue,FreightNum,a.TFSHF,BillCode \r\nFROm TF_FreightBill a \r\nWHERE a.ID  IN(" + STRBillPkId + ") and Ephone='等通知放货') A ";

                    // Runs after the commit without a transaction; the SubCity rule is applied as
                    // in the receiver pass.
                    dt2 = Instance.SqlTable(sqltd, null);



                    for (int i = 0; i < dt2.Rows.Count; i++)
                    {
                        //目的地承包区快件不发送
                        if (dt2.Rows[i]["SubCity"].ToString().Trim() != "" && dt2.Rows[i]["SubCity"].ToString() != dt2.Rows[i]["eaddress"].ToString())
                        {
                            continue;
                        }

                        // Both the marker text and an 11-character sender phone are required; the
                        // phone is checked again before queuing.
                        if (dt2.Rows[i]["Ephone"].ToString() == "等通知放货" && dt2.Rows[i]["Sphone"].ToString().Trim().Length == 11)
                        {
                            SmsInfo newInfo = new SmsInfo();
                            newInfo.BillID = dt2.Rows[i]["BillId"].ToString();
                            newInfo.SendDate = System.DateTime.Now;
                            newInfo.SendStation = evenInfo.OperStation;
                            newInfo.SMSType = "L";
                            newInfo.State = 0;
                            newInfo.ModelType = 6;
                            newInfo.Phone = dt2.Rows[i]["Sphone"].ToString();
                            decimal fee1 = 0;
                            decimal fee2 = 0;

                            DataRow[] row = dt1.Select("TypeMemo='到货通知-发货人'");
                            if (row.Length > 0)
                            {
                                string content1 = row[0]["DemoContent"].ToString();
                                //{0}寄件人姓名
                                //{6}{7}  寄件人地址和收件人地址
                                //{8}    运单号
                                //{10}    运费
                                //{14}    付款方式
                                //{16}    承包区简称
                                //{17}    运费
                                //{18}    费用合计    
                                string content = content1;

                                content = content.Replace("{0}", dt2.Rows[i]["SName"].ToString());
                                content = content.Replace("{6}", dt2.Rows[i]["Saddress"].ToString());
                                content = content.Replace("{7}", dt2.Rows[i]["Eaddress"].ToString());
                                content = content.Replace("{8}", dt2.Rows[i]["BillId"].ToString());


                                if (dt2.Rows[i]["Payment"].ToString() == "提付")
                                {
                                    content = content.Replace("{10}", (dt2.Rows[i]["Carriage"].ToString().ToDecimal() + dt2.Rows[i]["PSFee"].ToString().ToDecimal()).ToString("f0"));
                                    fee1 = dt2.Rows[i]["Carriage"].ToString().ToDecimal() + dt2.Rows[i]["PSFee"].ToString().ToDecimal();
                                    // Here fee1 leaves out OutSideFee, and fee2 takes BFValue from
                                    // this row rather than from a separate lookup as in the
                                    // receiver pass.
                                    fee2 = dt2.Rows[i]["BFValue"].ToString().ToDecimal();
                                }
                                else
                                {
                                    content = content.Replace("{10}", "0");
                                    fee1 = 0;
                                }

                                content = content.Replace("{11}", dt2.Rows[i]["Commision"].ToString().ToDecimal().ToString("f0"));
                                content = content.Replace("{12}", dt2.Rows[i]["TelE"].ToString());
                                content = content.Replace("{13}", dt2.Rows[i]["FreightNum"].ToString());


                                content = content.Replace("{14}", dt2.Rows[i]["Payment"].ToString());

                                content = content.Replace("{16}", dt2.Rows[i]["AddressShort"].ToString());
                                content = content.Replace("{17}", fee1.ToString("f0"));
                                fee = fee1 + dt2.Rows[i]["TFSHF"].ToString().ToDecimal() + dt2.Rows[i]["Commision"].ToString().ToDecimal();
                                fee = fee + fee2;
                                content = content.Replace("{18}", fee.ToString("f0"));
                                content = content.Replace("{19}", dt2.Rows[i]["BillCode"].ToString());
                                newInfo.Msg = content.ToString();
                                if (newInfo.Phone.StartsWith("1") && newInfo.Phone.Trim().Length == 11)
                                {
                                    list.Add(newInfo);
                                }
                            }
                        }

                    }



                    flg = Sms.Instance.Insert(list);

                    SuccessSend = false;

                    if (flg)
                    {
                        SmsSendClass temsms = new SmsSendClass();
                        int temp3 = list.Count;
                        foreach (var info in list)
                        {
                            SuccessSend = temsms.GroupSend(info.Phone, info.Msg, "", info.BillID, info.ModelType);

                            if (!SuccessSend)
                            {
                                using (DbTransaction trans = CreateTransaction())
                                {
                                    try
                                    {

                                        string sql1 = "update tf_freightbill set SmsInform +=1 where BillID='" + info.BillID + "'";
                                        if (Instance.SqlExecute(sql1, trans) < 0)
                                        {
                                            throw new Exception("");
                                        }
                                        //添加操作日志
                                        evenInfo.BillID = info.BillID;
                                        evenInfo.IfPublic = "1";
                                        evenInfo.Description = "短信";
                                        evenInfo.DirectName = "到货通知-发货人";
                                        bool result = CommonFunction.Instance.AddFreightDirect(evenInfo, trans);
                                        if (!result)
                                        {
                                            throw new Exception("");
                                        }
                                        trans.Commit();
                                    }
                                    catch (Exception)
                                    {
                                        trans.Rollback();
                                        return -1;
                                    }
                                }
                                System.Threading.Thread.Sleep(100);
                            }
                        }

                    }

                    #endregion
                }

                #endregion

                #region 微信通知
                // WeChat pass, run when isWX is 1. Receivers are matched by EPhone to
                // T_WX_User.Mobile with IsDel '0'; shippers of '等通知放货' bills are matched by
                // SPhone.
                if (isWX == 1)
                {
                    //需要通知到收货人
                    string sql = @"SELECT a.ID,BillID,EPhone,TransType,SName,
(select stationname from tm_citylist where stationid=a.StartStation) as saddress,
(select stationname from tm_citylist where stationid=a.endstation) as eaddress,SubCity,
(select Tel from tm_citylist where stationid=a.endstation) as tele,
(select WXInformMemo from tm_citylist where stationid=a.endstation) as WXInformMemo,
(select Address from tm_citylist where stationid=a.endstation) as AddressShort,Payment,Carriage,PSFee,CXPSFee,DeliverType,SHFValue,Commision,BFValue,FreightNum,1 AllowInform,OutSideFee,TFSHF,BillCode,OpenID FROM (
SELECT a.ID,BillID,EPhone,a.TransType,SName,StartStation,endstation,SubCity,Payment,Carriage,PSFee,CXPSFee,DeliverType,SHFValue,Commision,BFValue,FreightNum,1 AllowInform,a.OutSideFee,a.TFSHF,BillCode,b.OpenID FROm TF_FreightBill a left join T_WX_User b
on a.EPhone=b.Mobile and IsDel='0'
WHERE a.ID  IN(" + STRBillPkId + ")) A ";
                    // Reads without a transaction, after the commit.
                    DataTable sqlqw = Instance.SqlTable(sql, null);
                    WeChatSendClass wechatsend = new WeChatSendClass();
                    // fee is reset for each bill before it is summed.
                    decimal fee = 0;
                    for (int i = 0; i < sqlqw.Rows.Count; i++)
                    {
                        //目的地承包区快件不发送
                        if (sqlqw.Rows[i]["SubCity"].ToString().Trim() != "" && sqlqw.Rows[i]["SubCity"].ToString() != sqlqw.Rows[i]["eaddress"].ToString())
                        {
                            continue;
                        }

                        fee = 0;

                        // A receiver is pushed a message only when an OpenID is found and TFSHF +
                        // SHFValue + PSFee + CXPSFee equals 0.
                        if (sqlqw.Rows[i]["OpenID"].ToString() != "" && sqlqw.Rows[i]["TFSHF"].ToString().ToDecimal() + sqlqw.Rows[i]["SHFValue"].ToString().ToDecimal() + sqlqw.Rows[i]["PSFee"].ToString().ToDecimal() + sqlqw.Rows[i]["CXPSFee"].ToString().ToDecimal()==0)
                        {
                            if (sqlqw.Rows[i]["Payment"].ToString() == "提付")
                            {
                                // For 提付, the total adds Carriage, BFValue, PSFee and CXPSFee;
                                // every push then adds TFSHF and Commision. For example, 提付 with
                                // Carriage 30, BFValue 2, Commision 100 and zero delivery fees
                                // gives 132.
                                fee = fee + sqlqw.Rows[i]["Carriage"].ToString().ToDecimal() + sqlqw.Rows[i]["BFValue"].ToString().ToDecimal();
                                fee = fee + sqlqw.Rows[i]["PSFee"].ToString().ToDecimal() + sqlqw.Rows[i]["CXPSFee"].ToString().ToDecimal();
                            }

                            fee = fee + sqlqw.Rows[i]["TFSHF"].ToString().ToDecimal() + sqlqw.Rows[i]["Commision"].ToString().ToDecimal();
                            
                            // The second argument is BillID and FreightNum joined with '-', for
                            // example "B1-3". The address passed is TM_CityList.Address under the
                            // alias AddressShort.
                            wechatsend.PushTakeInform(sqlqw.Rows[i]["OpenID"].ToString(), sqlqw.Rows[i]["BillID"].ToString() + "-" + sqlqw.Rows[i]["FreightNum"].ToString(), sqlqw.Rows[i]["eaddress"].ToString(), fee.ToString(), sqlqw.Rows[i]["AddressShort"].ToString(), sqlqw.Rows[i]["tele"].ToString(), sqlqw.Rows[i]["WXInformMemo"].ToString());
                            //添加操作日志
                            FreightDirectsInfo newInfos = new FreightDirectsInfo();
                            newInfos.BillID = sqlqw.Rows[i]["BillID"].ToString();
                            newInfos.OperFullName = evenInfo.OperFullName;
                            newInfos.OperStation = evenInfo.OperStation;
                            newInfos.DirectName = "已发提货通知信息";
                            newInfos.Description = "微信";
                            newInfos.IfPublic = "1";
                            newInfos.OperType = "系统";
                            // Each push is recorded through FreightTakeBalance.SetWXInForm, with
                            // the bill's ID and a trace record built from evenInfo with OperType
                            // '系统'.
                            FreightTakeBalance.Instance.SetWXInForm(sqlqw.Rows[i]["ID"].ToString(), "", newInfos);
                        }
                    }
                    //需要通知到发货人
                    sql = @" SELECT a.ID,BillID,EPhone,TransType,SName,convert(varchar(16),getdate(),121) dtime,FreightName,State,
(select stationname from tm_citylist where stationid=a.StartStation) as saddress,
(select stationname from tm_citylist where stationid=a.endstation) as eaddress,SubCity,
(select Tel from tm_citylist where stationid=a.endstation) as tele,
(select WXInformMemo from tm_citylist where stationid=a.endstation) as WXInformMemo,
(select Address from tm_citylist where stationid=a.endstation) as AddressShort,Payment,Carriage,PSFee,CXPSFee,Commision,BFValue,FreightNum,1 AllowInform,OutSideFee,TFSHF,BillCode,OpenID FROM (
SELECT a.ID,BillID,EPhone,a.TransType,SName,FreightName,State,StartStation,endstation,SubCity,Payment,Carriage,PSFee,CXPSFee,Commision,BFValue,FreightNum,1 AllowInform,a.OutSideFee,a.TFSHF,BillCode,b.OpenID FROm TF_FreightBill a left join T_WX_User b
on a.SPhone=b.Mobile and IsDel='0'
WHERE a.ID  IN(" + STRBillPkId + ") and Ephone='等通知放货') A ";
                    sqlqw = Instance.SqlTable(sql, null);
                    fee = 0;
                    for (int i = 0; i < sqlqw.Rows.Count; i++)
                    {
                        //目的地承包区快件不发送
                        if (sqlqw.Rows[i]["SubCity"].ToString().Trim() != "" && sqlqw.Rows[i]["SubCity"].ToString() != sqlqw.Rows[i]["eaddress"].ToString())
                        {
                            continue;
                        }

                        fee = 0;

                        if (sqlqw.Rows[i]["OpenID"].ToString() != "")
                        {
                            // Shippers with an OpenID get the waiting-notice push with the goods
                            // name, the current time, the state and both station names.
                            wechatsend.PushWaitnformSPhone(sqlqw.Rows[i]["OpenID"].ToString(), sqlqw.Rows[i]["BillID"].ToString() + "-" + sqlqw.Rows[i]["FreightNum"].ToString(), sqlqw.Rows[i]["FreightName"].ToString(), sqlqw.Rows[i]["dtime"].ToString(), sqlqw.Rows[i]["State"].ToString(), sqlqw.Rows[i]["eaddress"].ToString(), sqlqw.Rows[i]["saddress"].ToString(), sqlqw.Rows[i]["WXInformMemo"].ToString());
                            //添加操作日志
                            FreightDirectsInfo newInfos = new FreightDirectsInfo();
                            newInfos.BillID = sqlqw.Rows[i]["BillID"].ToString();
                            newInfos.OperFullName = evenInfo.OperFullName;
                            newInfos.OperStation = evenInfo.OperStation;
                            newInfos.DirectName = "到货通知-发货人";
                            newInfos.Description = "微信";
                            newInfos.IfPublic = "1";
                            newInfos.OperType = "系统";
                            FreightTakeBalance.Instance.SetWXInForm(sqlqw.Rows[i]["ID"].ToString(), "", newInfos);
                        }
                    }
                }
                #endregion
                #endregion
                return 1;
            }
            catch (Exception e)
            {
                // After the commit the work is kept: the flag skips the rollback, and the call
                // returns 0 even though the sign is saved.
                string mess = e.Message;
                if (!committed)
                    tran.Rollback();
                return 0;
            }
            finally
            {
                if (tran != null)
                    tran.Dispose();
            }
        }

        /// <summary>
        /// Builds a new hub truck for the leftover bills in dt and signs it in at once. When State
        /// is "发往"+SendStation, each bill's open station truck is closed first. The new truck gets
        /// a number from tf_truckseq, detail rows, totals and fees; it is then dispatched and
        /// signed, and its bills are set received and ZDDZ with two trace sets. info, directs,
        /// directs2 and dt are changed in place. Returns true after commit and false after
        /// rollback.
        /// </summary>
        public bool HQRemainder(StationTruckInfo stationinfo, HQTruckInfo info, DataTable dt, FreightDirectsInfo directs, FreightDirectsInfo directs2,string State=null)
        {
            DbTransaction tran = CreateTransaction();
            try
            {
                string STRBillPkId = "";
                string STRHQTruckDetailID = "";
                string temp = "";
                int temp1 = 0;
                decimal temp2 = 0;
                decimal temp3 = 0;
                decimal temp4 = 0;
                string STRMpkID = "";
                // Cross-warehouse case: directs2's DirectName gets "(跨库)", and each bill's
                // unreceived station-truck row is closed before the hub truck is built.
                if (State == "发往" + info.SendStation)
                {
                    directs2.DirectName = directs2.DirectName + "(跨库)";

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        string BillPkId = dt.Rows[i]["ID"].ToString();

                        // The bill must have an unreceived TF_StationTruckDetail row, since
                        // Rows[0] is read without a count check.
                        string sqlll = "select b.ID,FP_Type,BalanceType,d.IsWorkgrooupUnload from TF_StationTruckDetail a left join TF_StationTruck b on a.Mpkid=b.ID left join TF_Freightbill c on a.BillPkid=c.ID left join TM_Citylist d on b.SendStation=d.stationid where a.ReciveState='N' and BillPkid=" + BillPkId;
                        DataTable dtt = Instance.SqlTable(sqlll, tran);

                        // The station truck ID, FP_Type, balance type and unloading flag together
                        // decide how the station row is closed.
                        string StationtruckID = dtt.Rows[0]["ID"].ToString();
                        string FP_Type = dtt.Rows[0]["FP_Type"].ToString();
                        string BalanceType = dtt.Rows[0]["BalanceType"].ToString();
                        string Isleoper = dtt.Rows[0]["IsWorkgrooupUnload"].ToString();

                        // Every case closes the station-detail row as 'T'. FP_Type other than '1'
                        // with IsWorkgrooupUnload not '3' also records ReturnsType '1', the
                        // preallocation EndStation and UnloadFee + LoadFee. FP_Type other than '1'
                        // with '3', or FP_Type '1' with balance '扣网点', closes with nothing extra.
                        // Otherwise, FP_Type '1' records ReturnsType '3' with ReturnsObject '900'.
                        if (FP_Type != "1")
                        {
                            if (Isleoper != "3")
                            {
                                sqlll = "update tf_stationTruckDetail set ReciveState='T',SignedNum=FreightNum,OperDate=getdate(),IsPDA='0',SignedMemo='',ReturnsType='1',ReturnsObject=(select EndStation from TFin_PreAllocationData where BillPkid=" + BillPkId + " and IsValid='1'),ReturnsMoney=(select UnloadFee+LoadFee from TFin_PreAllocationData where BillPkid=" + BillPkId + " and IsValid='1') where mpkid='" + StationtruckID + "' and BillPkid='" + BillPkId + "' and ReciveState='N' ";
                            }
                            else
                            {
                                sqlll = "update tf_stationTruckDetail set ReciveState='T',SignedNum=FreightNum,OperDate=getdate(),IsPDA='0',SignedMemo='' where mpkid='" + StationtruckID + "' and BillPkid='" + BillPkId + "' and ReciveState='N' ";
                            }
                        }
                        else
                        {
                            if (BalanceType == "扣网点")
                            {
                                sqlll = "update tf_stationTruckDetail set ReciveState='T',SignedNum=FreightNum,OperDate=getdate(),IsPDA='0',SignedMemo='' where mpkid='" + StationtruckID + "' and BillPkid='" + BillPkId + "' and ReciveState='N' ";
                            }
                            else
                            {
                                sqlll = "update tf_stationTruckDetail set ReciveState='T',SignedNum=FreightNum,OperDate=getdate(),IsPDA='0',SignedMemo='',ReturnsType='3',ReturnsObject='900' where mpkid='" + StationtruckID + "' and BillPkid='" + BillPkId + "' and ReciveState='N' ";
                            }

                        }

                        if (StationTruckDetail.Instance.SqlExecute(sqlll, tran) <= 0)
                        {
                            throw new Exception("");
                        }

                        decimal SHFvalue = 0;
                        string Checksql = "select b.SendStation,b.TruckNum from TF_StationTruckDetail a left join TF_StationTruck b on a.mpkid=b.id where BalanceType='扣网点' and BillPkid=" + BillPkId;
                        DataTable dtcheck = Instance.SqlTable(Checksql, tran);

                        // If the bill sits on a '扣网点' station truck, that truck's send station
                        // JDRatio is passed, with the truck number, to ReCalculateAllocationData.
                        if (dtcheck.Rows.Count > 0)
                        {
                            // The send station's row must exist, since Rows[0] is read directly;
                            // its JDRatio becomes SHFvalue.
                            SHFvalue = Instance.SqlTable("select JDRatio from TM_CityList where stationid='" + dtcheck.Rows[0][0].ToString() + "'", tran).Rows[0][0].ToString().ToDecimal();
                            if (CommonFunction.Instance.ReCalculateAllocationData(dtcheck.Rows[0]["TruckNum"].ToString(), BillPkId, SHFvalue, Isleoper, tran) == false)
                            {
                                throw new Exception("");
                            }
                        }

                        // For BillProperty "1" or "6", the first bill whose relationbillid equals
                        // this BillId is recorded as a goods return with code "RK".
                        if (dt.Rows[i]["BillProperty"].ToString() == "1" || dt.Rows[i]["BillProperty"].ToString() == "6")
                        {
                            string psql = "select ID,Payment from tf_freightbill where relationbillid='" + dt.Rows[i]["BillId"].ToString() + "'";
                            DataTable pdt = Instance.SqlTable(psql, null);
                            if (pdt.Rows.Count > 0)
                            {
                                // The related bill's ID and Payment go to AddGoodsReturn in this
                                // transaction; a false return rolls back.
                                if (CommonFunction.Instance.AddGoodsReturn(pdt.Rows[0]["ID"].ToString(), pdt.Rows[0]["Payment"].ToString(), tran, null, "RK") == false)
                                {
                                    throw new Exception("");
                                }
                            }
                        }


                        bool flg = false;
                        // flg becomes true when the query finds no row of this station truck, at
                        // IsSend 1, with an empty ReturnsType and a state other than 'C'. Only
                        // then is the station truck closed and its totals written.
                        string sql = "select a.* from TF_StationTruckDetail a,TF_StationTruck b where a.mpkid=b.id and b.ID='" + StationtruckID + "' and IsSend=1 and isnull(a.ReturnsType,'')='' and a.ReciveState!='C'";
                        DataTable dt1 = Instance.SqlTable(sql, tran);

                        if (dt1.Rows.Count == 0)
                        {
                            flg = true;
                        }

                        if (flg)
                        {
                            decimal CarriageSum = 0;
                            decimal CommisionSum = 0;
                            decimal SHFSum = 0;
                            decimal BFSum = 0;
                            decimal CheckCarriage = 0;
                            decimal BalanceCarriage1 = 0;
                            decimal SignTF1 = 0;
                            decimal SignFF1 = 0;
                            decimal SignYJ1 = 0;
                            decimal SignHDF1 = 0;
                            decimal SignDK1 = 0;
                            decimal SignCZ1 = 0;
                            int SignNUM = 0;
                            int SignBillCount = 0;
                            decimal outsideFee = 0;


                            // Totals cover the rows received as 'Y' or 'T'. The CASE sums split
                            // carriage by payment type in the same way the C# loops do elsewhere.
                            DataTable dt14 = Instance.SqlTable("select sum(a.carriage) SignCarriage,sum(a.Commision) SignCommision,sum(a.Deliver) SignSHFValue,sum(a.BF) SignBFValue,sum(a.CheckCarriage) SignCheckCarriage,sum(a.BalanceCarriage) SignBalanceCarriage,sum(case when a.payment='提付' then a.carriage else 0 end) SignTF,sum(case when a.payment='发付' then a.carriage else 0 end) SignFF,sum(case when a.payment='月结' then a.carriage else 0 end) SignYJ,sum(case when a.payment='回单付' then a.carriage else 0 end) SignHDF,sum(case when a.payment='代扣' then a.carriage else 0 end) SignDK,sum(case when a.payment='储值' then a.carriage else 0 end) SignCZ,count(1) SignBillCount,sum(FreightNum) SignNum,sum(isnull(a.OutSideFee,0)) OutSideFee from tf_stationTruckDetail a,tf_stationTruck b where a.mpkid=b.id and b.ID='" + StationtruckID + "' and ReciveState in ('Y','T')", tran);
                            if (dt14.Rows.Count > 0)
                            {
                                CarriageSum = Convert.ToDecimal(dt14.Rows[0]["SignCarriage"].ToString());
                                CommisionSum = Convert.ToDecimal(dt14.Rows[0]["SignCommision"].ToString());
                                SHFSum = Convert.ToDecimal(dt14.Rows[0]["SignSHFValue"].ToString());
                                BFSum = Convert.ToDecimal(dt14.Rows[0]["SignBFValue"].ToString());
                                CheckCarriage = Convert.ToDecimal(dt14.Rows[0]["SignCheckCarriage"].ToString());
                                BalanceCarriage1 = Convert.ToDecimal(dt14.Rows[0]["SignBalanceCarriage"].ToString());
                                SignFF1 = Convert.ToDecimal(dt14.Rows[0]["SignFF"].ToString());
                                SignTF1 = Convert.ToDecimal(dt14.Rows[0]["SignTF"].ToString());
                                SignYJ1 = Convert.ToDecimal(dt14.Rows[0]["SignYJ"].ToString());
                                SignHDF1 = Convert.ToDecimal(dt14.Rows[0]["SignHDF"].ToString());
                                SignDK1 = Convert.ToDecimal(dt14.Rows[0]["SignDK"].ToString());
                                SignCZ1 = Convert.ToDecimal(dt14.Rows[0]["SignCZ"].ToString());
                                SignNUM = Convert.ToInt32(dt14.Rows[0]["SignNum"].ToString());
                                SignBillCount = Convert.ToInt32(dt14.Rows[0]["SignBillCount"].ToString());
                                outsideFee = Convert.ToDecimal(dt14.Rows[0]["OutSideFee"].ToString());
                            }

                            // Closes the station truck from IsSend 1 to 2 with signer 'PDA'. If it
                            // was not at 1, no row changes and the fee steps are skipped without
                            // error.
                            sql = "update tf_stationTruck set UnloadFeeState='1',IsSend=2,Signer='PDA',SignDate=getdate(),WorkersName='',WorkerNum=0,FactUnloadFee='0',WorkgroupID='',WorkerCode='',SignCarriage='" + CarriageSum + "',SignCommision='" + CommisionSum + "',SignSHFValue='" + SHFSum + "',SignBFValue='" + BFSum + "',SignCheckCarriage='" + CheckCarriage + "',SignBalanceCarriage='" + BalanceCarriage1 + "',SignFF='" + SignFF1 + "',SignTF='" + SignTF1 + "',SignYJ='" + SignYJ1 + "',SignHDF='" + SignHDF1 + "',SignDK='" + SignDK1 + "',SignCZ='" + SignCZ1 + "',SignNum='" + SignNUM + "',SignBillCount='" + SignBillCount + "',OutSideFeeTotal='" + outsideFee + "' where ID='" + StationtruckID + "' and IsSend=1";
                            // temp11 is the number of station trucks closed, which is 0 or 1 for
                            // this ID.
                            int temp11 = Instance.SqlExecute(sql, tran);
                            if (temp11 > 0)
                            {
                                DataTable dtt1 = Instance.SqlTable("select a.*,b.TruckType,b.CarType,isnull(stationtruckratio,0) as stationtruckratio,isnull(RoyaltyRate,0) as RoyaltyRate from tf_stationTruck a left join TT_TruckInfo b on a.TruckCard=b.TruckCode  left join tm_citylist c on a.SendStation=c.stationid\r\n                                                            where a.ID='" + StationtruckID + "'", null);
                                if (dtt1.Rows.Count > 0)
                                {
                                    // DriverFeeState is set unless the vehicle type is '分拣中心' or
                                    // the car type is '长途车扣网点'.
                                    if (dtt1.Rows[0]["TruckType"].ToString() != "分拣中心" && dtt1.Rows[0]["CarType"].ToString() != "长途车扣网点")
                                    {
                                        sql = "update tf_stationTruck set DriverFeeState='1' where ID='" + StationtruckID + "'";
                                        if (Instance.SqlExecute(sql, tran) < 1)
                                        {
                                            throw new Exception("");
                                        }
                                    }
                                    if (dtt1.Rows[0]["BalanceType"].ToString() == "扣网点")
                                    {
                                        // pushCarriage sums the carriage of received FP_Type '1'
                                        // bills. PHF and SJF sum weight prices times backsfee over
                                        // the other bills, where a null FP_Type counts as '1'.
                                        string sql1 = "select isnull(sum(a.carriage),0) SignCarriage from tf_stationTruckDetail a,tf_stationTruck b,TF_FreightBill c where a.mpkid=b.id and a.BillPkid=c.ID and b.ID='" + StationtruckID + "' and ReciveState in ('Y','T') and c.FP_Type='1'";
                                        decimal pushCarriage = Convert.ToDecimal(Instance.SqlTable(sql1, tran).Rows[0][0].ToString());
                                        sql1 = "select isnull(sum(d.PHCWeightPrice*isnull(c.backsfee,0)),0) PHFee  ,\r\n                                                        isnull(sum(d.SJWeightPrice*isnull(c.backsfee,0)),0) SJFee from tf_stationTruckDetail a,tf_stationTruck b,TF_FreightBill c,TM_CityList d where a.mpkid=b.id and a.BillPkid=c.ID and c.StartStation=d.StationID and b.ID='" + StationtruckID + "' and ReciveState in ('Y','T') and isnull(c.FP_Type,'1')<>'1'";
                                        DataTable dtsss = Instance.SqlTable(sql1, tran);
                                        decimal PHF = 0;
                                        decimal SJF = 0;
                                        if (dtsss.Rows.Count > 0)
                                        {
                                            PHF = Convert.ToDecimal(dtsss.Rows[0]["PHFee"].ToString());
                                            SJF = Convert.ToDecimal(dtsss.Rows[0]["SJFee"].ToString());
                                        }
                                        decimal stationBalanceTruckFee = (Convert.ToDecimal(pushCarriage) * Convert.ToDecimal(dtt1.Rows[0]["stationtruckratio"].ToString()));
                                        decimal driverBalanceTruckFee = (Convert.ToDecimal(pushCarriage) * Convert.ToDecimal(dtt1.Rows[0]["RoyaltyRate"].ToString()));
                                        // The fees are pushCarriage × 0.95 × ratio plus the extra
                                        // sum. pushCarriage 1000, stationtruckratio 0.1 and PHF 20
                                        // give 115; RoyaltyRate 0.05 and SJF 8 give 55.5 for the
                                        // driver.
                                        stationBalanceTruckFee = Convert.ToDecimal(pushCarriage) * Convert.ToDecimal(0.95) * Convert.ToDecimal(dtt1.Rows[0]["stationtruckratio"].ToString()) + PHF;
                                        driverBalanceTruckFee = Convert.ToDecimal(pushCarriage) * Convert.ToDecimal(0.95) * Convert.ToDecimal(dtt1.Rows[0]["RoyaltyRate"].ToString()) + SJF;
                                        sql = "update tf_stationTruck set TruckFee='" + stationBalanceTruckFee + "',BalanceTruckFee='" + stationBalanceTruckFee + "',DriverRoyalty='" + driverBalanceTruckFee + "' where ID='" + StationtruckID + "'";
                                        // The update must change exactly one row.
                                        if (Instance.SqlExecute(sql, tran) != 1)
                                        {
                                            throw new Exception("");
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                //生成车次
                string sqltc = "select * from tf_truckseq";
                // The next truck number comes from the tf_truckseq row of type '8' for the arrival
                // station: TruckType + StationID + (seqNo + 1). Type "8", station S01 and seqNo 41
                // give "8S0142", and seqNo is then stored as 42.
                string wheretc = " StationID='" + stationinfo.ArriveStation + "' and TruckType='8'";
                // Rows are ordered by seqno, and the first row supplies TruckType, StationID and
                // seqNo.
                DataTable dttruckid = StationTruck.Instance.FindBySQLString(sqltc, wheretc, "seqno", false, tran);
                if (dttruckid.Rows.Count > 0)
                {
                    string TruckType = dttruckid.Rows[0]["TruckType"].ToString();
                    string StationID = dttruckid.Rows[0]["StationID"].ToString();
                    int seqno = Convert.ToInt32(dttruckid.Rows[0]["seqNo"].ToString());
                    int seqno1 = seqno + 1;
                    temp = TruckType + StationID + seqno1.ToString();
                    // TruckFee is placed into the text as a number, and the truck starts at IsSend
                    // 0.
                    string sqlll = "insert into TF_HQTruck(truckNum,SendStation,ArriveStation,LDate,TruckCard,Driver,DriverPhone,IsSend,OperName,OperDate,TruckFee,BalanceType)  values(@TruckNum,@SendStation,@ArriveStation,getdate(),@TruckCard,@Driver,@DriverPhone,0 ,@OperName,getdate()," + stationinfo.TruckFee + ",@BalanceType)";

                    temp1 = ExecuteParameterized(sqlll, tran, TextParameter("@TruckNum", temp), TextParameter("@SendStation", stationinfo.SendStation), TextParameter("@ArriveStation", StationID), TextParameter("@TruckCard", stationinfo.TruckCard), TextParameter("@Driver", stationinfo.Driver), TextParameter("@DriverPhone", stationinfo.DriverPhone), TextParameter("@OperName", stationinfo.OperName), TextParameter("@BalanceType", stationinfo.BalanceType));
                    if (temp1 > 0)
                    {
                        // The sequence advances only after the insert succeeded, inside the same
                        // transaction.
                        sqlll = "update tf_truckseq set seqNo='" + seqno1 + "' where StationId='" + StationID + "' and TruckType='8'";
                        if (StationTruck.Instance.SqlExecute(sqlll, tran) <= 0)
                        {
                            throw new Exception("");
                        }
                    }
                    else
                    {
                        throw new Exception("");
                    }

                }
                else
                {
                    // For the first truck of a station, the number is "8" + station + "1", and a
                    // sequence row starting at 1 is created. This insert leaves out OperName,
                    // OperDate, TruckFee and BalanceType.
                    string stationid = stationinfo.ArriveStation;
                    temp = "8" + stationid + "1";
                    string sqlll = "insert into TF_HQTruck(truckNum,SendStation,ArriveStation,LDate,TruckCard,Driver,DriverPhone,IsSend) values(@TruckNum,@SendStation,@ArriveStation,getdate(),@TruckCard,@Driver,@DriverPhone,0)";
                    temp1 = ExecuteParameterized(sqlll, tran, TextParameter("@TruckNum", temp), TextParameter("@SendStation", stationinfo.SendStation), TextParameter("@ArriveStation", stationid), TextParameter("@TruckCard", stationinfo.TruckCard), TextParameter("@Driver", stationinfo.Driver), TextParameter("@DriverPhone", stationinfo.DriverPhone));
                    if (temp1 > 0)
                    {
                        sqlll = "insert into tf_truckseq(TruckType,Stationid,SeqNo) values('8',@StationId,1)";
                        if (ExecuteParameterized(sqlll, tran, TextParameter("@StationId", stationid)) <= 0)
                        {
                            throw new Exception("");
                        }
                    }
                    else
                    {
                        throw new Exception("");
                    }

                }

                //获取生成的车次ID
                DataTable dtay = HQTruck.Instance.FindToDataTable("IsFinishload='0' and TruckNum='" + temp + "'", tran);
                // Finds the new truck by its number among unfinished trucks and takes the first
                // ID. If none is found, the call rolls back.
                if (dtay.Rows.Count > 0)
                {
                    STRMpkID = dtay.Rows[0]["ID"].ToString();
                }
                else
                {
                    throw new Exception("");
                }
                //更新HQtruckdetail
                info.ID = STRMpkID.ToInt32(0);
                // info now carries the new truck's ID and number, and directs.Description gains
                // the number; the caller sees both changes.
                info.TruckNum = temp;
                directs.Description = directs.Description + temp;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each dt row is pointed at the new truck, and later queries read the truck id
                    // from dt.Rows[0]["MpkId"].
                    dt.Rows[i]["MpkId"] = STRMpkID;

                    // The list starts with a comma that Remove strips after the loop: ids 11 and
                    // 12 give ",11,12", then "11,12". An empty dt makes that Remove throw.
                    STRBillPkId = STRBillPkId + "," + dt.Rows[i]["ID"].ToString();
                    temp2 = temp2 + dt.Rows[i]["LoadFee"].ToString().ToDecimal();
                    if (dt.Rows[i]["BalanceCarriage"].ToString().ToDecimal() != 0)
                    {
                        temp3 += dt.Rows[i]["LoadFee"].ToString().ToDecimal() / dt.Rows[i]["BalanceCarriage"].ToString().ToDecimal() * (dt.Rows[i]["Carriage"].ToString().ToDecimal());
                    }
                    // temp4 sums BalanceCarriage and is written to the header as the truck's
                    // BalanceCarriage.
                    temp4 = temp4 + dt.Rows[i]["BalanceCarriage"].ToString().ToDecimal();

                    // A bill already in any hub truck's detail stops the whole call.
                    DataTable filefreight = HQTruck.Instance.SqlTable("select id from TF_HQTruckDetail where billpkid='" + dt.Rows[i]["ID"].ToString() + "'", tran);
                    if (filefreight.Rows.Count > 0)
                    {
                        throw new Exception("");
                    }
                    string updatehqtruckdetail = "insert into TF_HQTruckDetail (mpkid,billpkid,LoadMemo,ReciveState,OperDate,Eaddress,Payment,Carriage,Commision,Deliver,FreightNum,BalanceCarriage,CheckCarriage) values(@MpkId,@BillPkId,@LoadMemo,'N',getdate(),@Eaddress,@Payment,@Carriage,@Commision,@Deliver,@FreightNum,@BalanceCarriage,@CheckCarriage)";
                    if (ExecuteParameterized(updatehqtruckdetail, tran,
                        TextParameter("@MpkId", dt.Rows[i]["MpkId"]), TextParameter("@BillPkId", dt.Rows[i]["ID"]),
                        TextParameter("@LoadMemo", dt.Rows[i]["LoadMemo"]), TextParameter("@Eaddress", dt.Rows[i]["Eaddress"]),
                        TextParameter("@Payment", dt.Rows[i]["Payment"]), TextParameter("@Carriage", dt.Rows[i]["Carriage"]),
                        TextParameter("@Commision", dt.Rows[i]["Commision"]), TextParameter("@Deliver", dt.Rows[i]["Deliver"]),
                        TextParameter("@FreightNum", dt.Rows[i]["FreightNum"]), TextParameter("@BalanceCarriage", dt.Rows[i]["BalanceCarriage"]),
                        TextParameter("@CheckCarriage", dt.Rows[i]["CheckCarriage"].ToString().ToDecimal())) <= 0)
                    {
                        throw new Exception("");
                    }
                }

                STRBillPkId = STRBillPkId.Remove(0, 1);
                // Bills may come from "在"+SendStation, '分拣中' or "发往"+SendStation. Every dt row
                // must be updated: the count must equal dt's row count exactly.
                string updatefreightbill = " update tf_freightbill set state='" + FreightState.GetDescription(FreightState.States.FWDDZ) + "'  where (state='在" + info.SendStation + "' or state='分拣中' or state='发往" + info.SendStation + "') and id in(" + STRBillPkId + ") ";
                // The test is != rather than <= 0, so a single bill in another state rolls back
                // the whole truck.
                if (StationTruckDetail.Instance.SqlExecute(updatefreightbill, tran) != dt.Rows.Count)
                {
                    throw new Exception("");
                }

                string transferSql;
                // In the cross-warehouse or FJZ case both HQOutDate and HQInDate are stamped;
                // otherwise only HQOutDate is.
                if (State == "发往" + info.SendStation || State == FreightState.GetDescription(FreightState.States.FJZ))
                {
                    transferSql = " update  TF_FreightTransfer set HQOutDate=getdate(),HQInDate=getdate() where billpkid in ( select BillPkId from tf_hqtruckdetail where Mpkid='" + dt.Rows[0]["MpkId"].ToString() + "')";
                }
                else
                {
                    transferSql = " update  TF_FreightTransfer set HQOutDate=getdate() where billpkid in ( select BillPkId from tf_hqtruckdetail where Mpkid='" + dt.Rows[0]["MpkId"].ToString() + "')";
                }
                if (StationTruckDetail.Instance.SqlExecute(transferSql, tran) <= 0)
                {
                    throw new Exception("");
                }

                #region 新增已发快运通知

                // E_YSDate is stamped for all bills of the new truck through EditField.
                if (CommonFunction.Instance.EditField(STRBillPkId, CommonFunction.Field.E_YSDate, "", tran) == false)
                {
                    throw new Exception("");
                }
                #endregion
                #region 汇总信息
                // Computes the totals as in type "2" of HqLoadOperation, without OutSideFee.
                string sqlll3 = "select a.Payment,a.Carriage,a.Commision,Deliver,a.BalanceCarriage,a.CheckCarriage,a.FreightNum,b.BFValue from tf_HqTruckDetail a left join tf_freightbill b on a.BillPkid=b.id where mpkid='" + dt.Rows[0]["MpkId"].ToString() + "'";
                DataTable dttt3 = StationTruckDetail.Instance.SqlTable(sqlll3, tran);

                int SignNum = dttt3.Compute("Sum(FreightNum)", "").ToString().ToInt32(0);
                decimal FeeTotal = dttt3.Compute("Sum(Carriage)", "").ToString().ToDecimal();
                decimal BalanceCarriage = dttt3.Compute("Sum(BalanceCarriage)", "").ToString().ToDecimal();
                decimal SignCommision = dttt3.Compute("Sum(Commision)", "").ToString().ToDecimal();
                decimal SignSHFValue = dttt3.Compute("Sum(Deliver)", "").ToString().ToDecimal();
                decimal SignBFValue = dttt3.Compute("Sum(BFValue)", "").ToString().ToDecimal();
                decimal SignCheckCarriage = dttt3.Compute("Sum(CheckCarriage)", "").ToString().ToDecimal();
                decimal SignFF = 0;
                decimal SignTF = 0;
                decimal SignYJ = 0;
                decimal SignHDF = 0;
                decimal SignDK = 0;
                decimal SignCZ = 0;

                for (int i = 0; i < dttt3.Rows.Count; i++)
                {
                    if (dttt3.Rows[i]["Payment"].ToString() == "发付")
                    {
                        SignFF += dttt3.Rows[i]["Carriage"].ToString().ToDecimal();
                    }
                    else if (dttt3.Rows[i]["Payment"].ToString() == "提付")
                    {
                        SignTF += dttt3.Rows[i]["Carriage"].ToString().ToDecimal();
                    }
                    else if (dttt3.Rows[i]["Payment"].ToString() == "月结")
                    {
                        SignYJ += dttt3.Rows[i]["Carriage"].ToString().ToDecimal();
                    }
                    else if (dttt3.Rows[i]["Payment"].ToString() == "回单付")
                    {
                        SignHDF += dttt3.Rows[i]["Carriage"].ToString().ToDecimal();
                    }
                    else if (dttt3.Rows[i]["Payment"].ToString() == "代扣")
                    {
                        SignDK += dttt3.Rows[i]["Carriage"].ToString().ToDecimal();
                    }
                    else if (dttt3.Rows[i]["Payment"].ToString() == "储值")
                    {
                        SignCZ += dttt3.Rows[i]["Carriage"].ToString().ToDecimal();
                    }

                }

                // The IsfinishLoad='0' guard holds for the truck that was just inserted.
                string hqtruckSql = " update  tf_hqtruck set IsfinishLoad='1',IsSend='1',Ldate=getdate(),FeeTotal='" + FeeTotal + "',Total='" + SignNum + "',BalanceCarriage='" + BalanceCarriage + "',SignCommision='" + SignCommision + "',SignSHFValue='" + SignSHFValue + "',SignBFValue='" + SignBFValue + "',SignCheckCarriage='" + SignCheckCarriage + "',SignFF='" + SignFF + "',SignTF='" + SignTF + "',SignYJ='" + SignYJ + "',SignHDF='" + SignHDF + "',SignDK='" + SignDK + "',SignCZ='" + SignCZ + "'  where Id ='" + dt.Rows[0]["MpkId"].ToString() + "' and IsfinishLoad='0' ";
                if (StationTruckDetail.Instance.SqlExecute(hqtruckSql, tran) <= 0)
                {
                    throw new Exception("");
                }


                #endregion
                #region 中转分拣入库入
                // Hub stock is removed only outside the cross-warehouse and FJZ cases, and then at
                // least one row must go. Sorting stock below is removed without a count check.
                if (State != "发往" + info.SendStation && State != FreightState.GetDescription(FreightState.States.FJZ))
                {
                    string sql01 = "delete tf_hqstock  where Billpkid in(select billPkid from tf_hqTruckdetail where mpkid='" + dt.Rows[0]["MpkId"].ToString() + "') ";
                    if (StationTruckDetail.Instance.SqlExecute(sql01, tran) <= 0)
                    {
                        throw new Exception("");
                    }
                }
               

                string sql02 = "delete TF_HQSortingStock  where Billpkid in(select billPkid from tf_hqTruckdetail where mpkid='" + dt.Rows[0]["MpkId"].ToString() + "') ";
                StationTruckDetail.Instance.SqlExecute(sql02, tran);

                #endregion

                string HQStockSql = "select count(BillId) as BillCount,isnull(sum(Carriage),0) as LeftCarriage  from TF_HQStock a left join tf_freightbill b on a.BillPkid=b.id where b.EndStation='" + info.ArriveStation + "'";
                DataTable HQStockData = StationTruckDetail.Instance.SqlTable(HQStockSql, tran);
                int HQStockCount = HQStockData.Rows[0]["BillCount"].ToString().ToInt32(0);
                decimal HQStockSum = HQStockData.Rows[0]["LeftCarriage"].ToString().ToDecimal();

                string WherSql = "";
                temp2 = 0;
                temp3 = 0;
                // FactLoadFee and FactLoadFee2 take the values of temp2 and temp3 as they stand at
                // this point, and BalanceCarriage takes temp4 from the loop.
                string updateSql = "update TF_HQTruck set TruckCard=@TruckCard,Driver=@Driver,DriverPhone=@DriverPhone,TruckFee=@TruckFee,BalanceType=@BalanceType,Remark=@Remark,FactLoadFee='" + temp2 + "',FactLoadFee2='" + temp3 + "',BalanceCarriage='" + temp4 + "'" + WherSql + ",LeftBillCount='" + HQStockCount + "',LeftCarriageSum='" + HQStockSum + "' where ID='" + info.ID + "'";

                if (ExecuteParameterized(updateSql, tran, TruckParameters(info)) <= 0)
                {
                    throw new Exception("");
                }

                // The destination station row must exist, since Rows[0] is read directly. It is
                // read without a transaction.
                string sql111 = "select * from TM_CityList where StationId='" + info.ArriveStation + "'";
                DataTable dtt111 = Instance.SqlTable(sql111, null);
                int count = 0;
                string groupcode = "";
                string WorkerCode = "";
                string WorkerName = "";
                string workertype = "";
                // workertype becomes "2" for stations with LoadTruckType "2" and stays empty
                // otherwise; the update below writes it as LoadType.
                if (dtt111.Rows[0]["LoadTruckType"].ToString() == "2")
                {
                    groupcode = dtt111.Rows[0]["LoadGroupCode"].ToString();
                    string WorkerSql = "select * from TT_Workers where GroupCode='" + dtt111.Rows[0]["LoadGroupCode"].ToString() + "' and IsSign=1";
                    DataTable UnloadWorker = Instance.SqlTable(WorkerSql, null);
                    for (int i = 0; i < UnloadWorker.Rows.Count; i++)
                    {
                        WorkerName += UnloadWorker.Rows[i]["WorkerName"] + ",";
                        WorkerCode += UnloadWorker.Rows[i]["WorderCode"] + ",";
                    }
                    count = UnloadWorker.Rows.Count;
                    WorkerName = WorkerName.TrimEnd(new char[] { ',' });
                    WorkerCode = WorkerCode.TrimEnd(new char[] { ',' });
                    workertype = "2";
                }
                count = 0;
                WorkerCode = "";
                WorkerName = "";
                groupcode = "";
                // Dispatches the new truck from IsSend '1' to '2' with info's truck fee and
                // balance type.
                string updatehqtruck = "update tf_hqTruck set IsSend='2',BalanceType=@BalanceType,TruckFee=@TruckFee,BalanceTruckFee=0,BalanceDate=getdate(),LoadType='" + workertype + "',workerNum='" + count + "',WorkersName='" + WorkerName + "',WorkerCode='" + WorkerCode + "',WorkgroupID='" + groupcode + "' where ID ='" + info.ID + "' and IsSend='1'";
                if (ExecuteParameterized(updatehqtruck, tran, TruckParameters(info)) <= 0)
                {
                    throw new Exception("");
                }

                // Signs the truck as fully received ('1') by info.Signer. The truck must be
                // dispatched and not yet signed.
                string sql888 = "update tf_HQTruck set IsSign='1',Signer=@Signer,SignDate=getdate() where TruckNum=@TruckNum and  IsSend=2 and IsSign='0' ";
                if (ExecuteParameterized(sql888, tran, TextParameter("@Signer", info.Signer), TextParameter("@TruckNum", info.TruckNum)) <= 0)
                {
                    throw new Exception("");
                }

                // Then the bills themselves are received: their detail rows are set to 'Y'.
                string sql9 = "update tf_HQTruckDetail set ReciveState='Y',OperDate=getdate() where  BillPkId in(" + STRBillPkId + ") and ReciveState='N' ";
                if (StationTruckDetail.Instance.SqlExecute(sql9, tran) <= 0)
                {
                    throw new Exception("");
                }



                // StationInDate is set only where it is still empty, and at least one bill must
                // still lack it.
                string tf_freightTransfer = "update tf_freightTransfer set  StationInDate=getdate() where  BillPkID in(" + STRBillPkId + ") and StationInDate is null ";
                if (StationTruckDetail.Instance.SqlExecute(tf_freightTransfer, tran) <= 0)
                {
                    throw new Exception("");
                }

                // Runs one TakeBalance insert per bill, without the existing-row check that
                // HQLoadSign uses; each insert must add a row.
                string[] filbillid = STRBillPkId.Split(',');
                for (int i = 0; i < filbillid.Length; i++)
                {
                    string fld = " insert into TF_FreightTakeBalance(BillPkid) select ID from tf_freightbill with(nolock) where ID in(" + filbillid[i] + ") ";
                    if (StationTruckDetail.Instance.SqlExecute(fld, tran) <= 0)
                    {
                        throw new Exception("");
                    }
                }

                //tf_freightbill单据状态
                string statesql = @"  update tf_freightbill set state='" + FreightState.GetDescription(FreightState.States.ZDDZ) + "'  where ID in(" + STRBillPkId + ") and state='" + FreightState.GetDescription(FreightState.States.FWDDZ) + "'  ";
                if (StationTruckDetail.Instance.SqlExecute(statesql, tran) <= 0)
                {
                    throw new Exception("");
                }

                // Two trace sets are written: one from directs, which now carries the truck
                // number, and one from directs2.
                bool result = CommonFunction.Instance.AddFreightDirectItems(STRBillPkId, directs, tran);
                if (!result)
                {
                    throw new Exception("");
                }

                result = CommonFunction.Instance.AddFreightDirectItems(STRBillPkId, directs2, tran);
                if (!result)
                {
                    throw new Exception("");
                }

                // One commit covers the station-truck closing, the new truck, its sign-in and all
                // trace rows.
                tran.Commit();

                return true;
            }
            catch (Exception e)
            {
                // Any throw rolls back everything, including the new truck and the sequence
                // change.
                tran.Rollback();
                return false;
            }
            finally
            {
                if (tran != null)
                    tran.Dispose();
            }
        }

        public bool HqTruckDelay(string truckNum, Dictionary<string, string> dict)
        {
            DbTransaction tran = CreateTransaction();
            try
            {
                string sql = "";
                //保存表中
                int temp11 = 0;
                // Starts empty. Each branch replaces it with the parameters that both its trace
                // insert and its header update need.
                SqlParameter[] parameters = new SqlParameter[0];


                if (dict.ContainsKey("@DelayStatus"))
                {
                    // Each status is compared with its EnumHelper description text, so dict must
                    // carry exactly that text.
                    if (dict["@DelayStatus"].ToString() == EnumHelper.GetDescription(typeof(EDelayStatus), EDelayStatus.SBZ))
                    {
                        // Writes the application trace rows. V_HQTruckPrint must list at least one
                        // bill for the truck.
                        sql = $@"insert into tf_freightDirects(BilliD,OPerFullName,Operstation,DirectName,Description,OperType,IfPublic)  
                                    select BilliD,@FullName,@StationID,'申请延迟到车',@DelayApplyContent,'系统','0' from V_HQTruckPrint where TruckNum=@TruckNum";
                        // The array also holds @OperName, @DelayHours and @DelayStatus for the
                        // header update, which runs below with the same array.
                        // ExecuteParameterized clears the collection after each use, which makes
                        // this reuse possible.
                        parameters = new SqlParameter[]
                        {
                            TextParameter("@FullName", dict["@FullName"]),
                            TextParameter("@StationID", dict["@StationID"]),
                            TextParameter("@DelayApplyContent", dict["@DelayApplyContent"]),
                            TextParameter("@OperName", dict["@OperName"]),
                            TextParameter("@DelayHours", dict["@DelayHours"]),
                            TextParameter("@DelayStatus", dict["@DelayStatus"]),
                            TextParameter("@TruckNum", truckNum)
                        };

                        if (ExecuteParameterized(sql, tran, parameters) <= 0)
                        {
                            throw new Exception("");
                        }

                        // Appends the content plus "(operator.MM-dd HH:mm)." to DelayApplyContent.
                        // Style 121 cut to 16 characters is "yyyy-mm-dd hh:mi", and its right-hand
                        // 11 characters are "mm-dd hh:mi". A truck may apply when it has no status
                        // or after an approval; a pending or rejected truck matches nothing and
                        // the call rolls back.
                        sql = $@"update tf_hqTruck set DelayApplyContent=isnull(DelayApplyContent,'')+@DelayApplyContent+'('+@OperName+'.'+right(convert(varchar(16),getdate(),121),11)+').',DelayHours=@DelayHours,DelayStatus=@DelayStatus where TruckNum=@TruckNum and isnull(DelayStatus,'') in ('','{EnumHelper.GetDescription(typeof(EDelayStatus), EDelayStatus.YHZ)}')";
                    }
                    else if (dict["@DelayStatus"].ToString() == EnumHelper.GetDescription(typeof(EDelayStatus), EDelayStatus.BH))
                    {
                        sql = $@"insert into tf_freightDirects(BilliD,OPerFullName,Operstation,DirectName,Description,OperType,IfPublic)  
                                    select BilliD,@FullName,@StationID,'驳回延迟到车申请',@AllowDelayRemark,'系统','0' from V_HQTruckPrint where TruckNum=@TruckNum";
                        parameters = new SqlParameter[]
                        {
                            TextParameter("@FullName", dict["@FullName"]),
                            TextParameter("@StationID", dict["@StationID"]),
                            TextParameter("@AllowDelayRemark", dict["@AllowDelayRemark"]),
                            TextParameter("@OperName", dict["@OperName"]),
                            TextParameter("@DelayStatus", dict["@DelayStatus"]),
                            TextParameter("@TruckNum", truckNum)
                        };

                        if (ExecuteParameterized(sql, tran, parameters) <= 0)
                        {
                            throw new Exception("");
                        }

                        // A rejection applies only to a pending or approved request.
                        sql = $@"update tf_hqTruck set AllowDelayRemark=isnull(AllowDelayRemark,'')+@AllowDelayRemark+'('+@OperName+'.'+right(convert(varchar(16),getdate(),121),11)+').',DelayStatus=@DelayStatus where TruckNum=@TruckNum and DelayStatus in ('{EnumHelper.GetDescription(typeof(EDelayStatus), EDelayStatus.SBZ)}','{EnumHelper.GetDescription(typeof(EDelayStatus), EDelayStatus.YHZ)}')";
                    }
                    else if (dict["@DelayStatus"].ToString() == EnumHelper.GetDescription(typeof(EDelayStatus), EDelayStatus.YHZ))
                    {
                        sql = $@"insert into tf_freightDirects(BilliD,OPerFullName,Operstation,DirectName,Description,OperType,IfPublic)  
                                    select BilliD,@FullName,@StationID,'同意延迟到车',@AllowDelayRemark,'系统','0' from V_HQTruckPrint where TruckNum=@TruckNum";
                        parameters = new SqlParameter[]
                        {
                            TextParameter("@FullName", dict["@FullName"]),
                            TextParameter("@StationID", dict["@StationID"]),
                            TextParameter("@AllowDelayRemark", dict["@AllowDelayRemark"]),
                            TextParameter("@OperName", dict["@OperName"]),
                            TextParameter("@DelayHours", dict["@DelayHours"]),
                            TextParameter("@DelayStatus", dict["@DelayStatus"]),
                            TextParameter("@TruckNum", truckNum)
                        };

                        if (ExecuteParameterized(sql, tran, parameters) <= 0)
                        {
                            throw new Exception("");
                        }

                        // Approval is allowed from pending, approved or rejected, and moves
                        // ExpectSignDate_Arrive by DelayHours. In a SQL Server UPDATE every SET
                        // expression sees the row's old values, so the shift uses the hours stored
                        // before this statement. For example, stored 4 with @DelayHours 6 moves
                        // the date by 4 hours and leaves DelayHours at 6.
                        sql = $@"update tf_hqTruck set AllowDelayRemark=isnull(AllowDelayRemark,'')+@AllowDelayRemark+'('+@OperName+'.'+right(convert(varchar(16),getdate(),121),11)+').',DelayHours=@DelayHours,DelayStatus=@DelayStatus,ExpectSignDate_Arrive=dateadd(hh,isnull(DelayHours,0),ExpectSignDate_Arrive) where TruckNum=@TruckNum and DelayStatus in ('{EnumHelper.GetDescription(typeof(EDelayStatus), EDelayStatus.SBZ)}','{EnumHelper.GetDescription(typeof(EDelayStatus), EDelayStatus.YHZ)}','{EnumHelper.GetDescription(typeof(EDelayStatus), EDelayStatus.BH)}')";
                    }

                    // Runs the branch's header update. An unrecognised status leaves sql empty,
                    // and executing an empty command throws, so the call returns false.
                    temp11 = ExecuteParameterized(sql, tran, parameters);

                    if (temp11 <= 0)
                    {
                        throw new Exception("");
                    }
                }
                else
                {
                    // A missing @DelayStatus is treated as a failure.
                    throw new Exception("");
                }
                
                tran.Commit();
                return true;

            }
            catch (Exception e)
            {
                // The message is not returned; the caller gets only false.
                string mess = e.Message;
                tran.Rollback();
                return false;
            }
            finally
            {
                if (tran != null)
                    tran.Dispose();
            }
        }
    }
}
