/*
 * Maps rows of TC_MemberPointList to MemberPointListInfo and back, and keeps member point balances
 * in TC_MemberS in step with freight bills. MemberPoints inserts one log row inside a transaction
 * that it opens, commits and disposes itself. MemberPointsManage instead runs inside a transaction
 * supplied by the caller. It reads the MemberPoints conversion value from TM_SysConfig and then,
 * depending on the type string, subtracts, adds or moves points on member rows, writing a log row
 * for each change. Both methods report success as the string "OK" and failure as an exception
 * message.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.DALSQL
{
    


    /// <summary>
    /// 会员记分变动表数据层.
    /// </summary>
    public class MemberPointList : BaseDALSQL<MemberPointListInfo>, IMemberPointList
    {
        /// <summary>
        /// Instance
        /// </summary>
        public static MemberPointList Instance
        {
            get
            {
                // Every access builds a new instance, so the static Instance calls below share no
                // object state; only the transaction passed to them ties their SQL together.
                return new MemberPointList();
            }
        }
        #region 构造函数
        /// <summary>
        /// 会员记分变动表数据层构造函数.
        /// </summary>
        public MemberPointList() : base("TC_MemberPointList", "ID") { }

        #endregion
        #region 数据映像

        /// <summary>
        /// IDataReader To Object
        /// </summary>
        /// <param name="dataReader"></param>
        protected override MemberPointListInfo DataReaderToEntity(IDataReader dataReader)
        {
            // Columns are read by name through SmartDataReader; CreateTime is not copied onto the
            // entity even though it has a display caption below.
            MemberPointListInfo entity = new MemberPointListInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            
            entity.ID = dr.GetInt32("ID");
			entity.MemberId = dr.GetString("MemberId");
			entity.LastPoints = dr.GetInt32("LastPoints");
			entity.Points = dr.GetInt32("Points");
			entity.Recorder = dr.GetString("Recorder");
			entity.BillId = dr.GetString("BillId");
			entity.Remark = dr.GetString("Remark");
            return entity;
        }

        /// <summary>
        /// get hashtable by object.
        /// </summary>
        protected override Hashtable GetHashByEntity(MemberPointListInfo obj)
        {
            MemberPointListInfo entity = obj;
            // The ID key column is left out, so the hashtable carries only the six editable
            // columns; CreateTime is not set here either.
            Hashtable ht = new Hashtable();
			ht.Add("MemberId",entity.MemberId );
			ht.Add("LastPoints",entity.LastPoints );
			ht.Add("Points",entity.Points );
			ht.Add("Recorder",entity.Recorder );
			ht.Add("BillId",entity.BillId );
			ht.Add("Remark",entity.Remark );
            return ht;
        }
        #endregion
        #region 扩展
        /// <summary>
        /// 重写获取列别名方法
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Keys are column names and values are the display captions; ID gets no caption.
            Dictionary<string, string> colnAlias = new Dictionary<string, string>();
            colnAlias.Add("MemberId", "会员编号");
			colnAlias.Add("LastPoints", "上期积分");
			colnAlias.Add("Points", "本次记分");
			colnAlias.Add("Recorder", "操作人");
			colnAlias.Add("CreateTime", "操作时间");
			colnAlias.Add("BillId", "票号");
			colnAlias.Add("Remark", "备注");
            return colnAlias;
        }

        #endregion

        private static string SqlSafe(string value)
        {
            // Doubles each single quote so the value can sit inside a '...' literal in the
            // concatenated SQL below. Null stays null, and concatenating null between quotes
            // yields an empty literal '' rather than SQL NULL, so a null Recorder is stored as an
            // empty string.
            return value == null ? null : value.Replace("'", "''");
        }

        public string MemberPoints(MemberPointListInfo info)
        {
            // The insert runs in this transaction; on any exception the transaction is rolled back
            // before the message is returned, and the finally block disposes it either way.
            DbTransaction TRAN = this.CreateTransaction();

            try
            {
                if(!this.Insert(info,TRAN))
                {
                    // A false result from Insert is turned into an exception so it takes the same
                    // rollback path; its Message is the non-empty default text, never "OK", so
                    // callers can still tell the two outcomes apart.
                    throw new Exception();
                }
                TRAN.Commit();
                return "OK";
            }
            catch (Exception ex)
            {
                TRAN.Rollback();
                return ex.Message;
            }
            finally
            {
                if (TRAN != null)
                    TRAN.Dispose();
            }
        }


        /// <summary>
        /// Adjusts member balances for one bill inside the caller's transaction tran. Type "Del"
        /// takes points off the bill's card, "Add" puts points on info.MemberId, "Upd" reconciles
        /// an edited bill, and any other value changes nothing. The method never commits or rolls
        /// back. Every exception is caught and its message returned, including the empty-message
        /// ones thrown when an UPDATE or INSERT touches no row, so a failure can come back as an
        /// empty string and success is shown only by the result "OK".
        /// </summary>
        public string MemberPointsManage(string type, string billid, MemberPointListInfo info, DbTransaction tran)
        {
            try
            {
                string sql = "";
                int conValueInt = 0;
                int sumPointsInt = 0;
                int pointsInt = 0;
                

                int infoPointInt = 0;
                int resultInfoInt = 0;

                
                //根据积分设置得到积分换算值ConValue
                sql = "select * from  TM_SysConfig where conname='MemberPoints' and isUse=1";
                // Instance is a fresh object, but every SqlTable and SqlExecute call is given
                // tran, so each read sees the writes made earlier in this call.
                DataTable dtConfig = Instance.SqlTable(sql, tran);
                if (dtConfig.Rows.Count == 0)
                {
                    // Without an active MemberPoints setting, no points are managed and the method
                    // reports success without touching any table.
                    return "OK";
                }
                // ConValue is the divisor that turns amounts into points. Text that is not a
                // number throws FormatException, whose message is returned. If ConValue is 0, the
                // divisions below yield infinity or NaN and Convert.ToInt32 throws
                // OverflowException, which is also returned.
                conValueInt = Convert.ToInt32(dtConfig.Rows[0]["ConValue"].ToString());
                #region 取消
                if (type == "Del")
                {
                    
                    sql = "select * from  tf_freightbill where BillId='" + SqlSafe(billid) + "'";
                    DataTable dt = Instance.SqlTable(sql, tran);
                    // Only bills carrying a card number in ScardNum have points to take back; for
                    // other bills this branch does nothing.
                    if (dt.Rows[0]["ScardNum"].ToString() != "")
                    {
                        
                        if (dt.Rows.Count > 0)
                        {
                            decimal carriage = Convert.ToDecimal(dt.Rows[0]["Carriage"].ToString());
                            // Carriage is first rounded to a whole number, then divided by
                            // ConValue and rounded down: Carriage 123.6 with ConValue 10 gives
                            // 124, then floor(12.4) = 12 points to remove.
                            sumPointsInt = Convert.ToInt32(carriage.ToString("f0"));
                            pointsInt = Convert.ToInt32(Math.Floor((double)sumPointsInt / (double)conValueInt));
                        }
                        //更新会员卡积分
                        sql = "update TC_MemberS set sumPoints -=" + pointsInt + " where memberid='" + SqlSafe(dt.Rows[0]["ScardNum"].ToString()) + "'";
                        // A zero row count means no TC_MemberS row has that card number; the
                        // empty-message exception then ends the method with an empty-string
                        // result.
                        if (Instance.SqlExecute(sql, tran) <= 0)
                        {
                            throw new Exception("");
                        }
                        else
                        {

                            //写入积分变动记录
                            info.MemberId = dt.Rows[0]["ScardNum"].ToString();
                            // info is the caller's object, so these assignments stay visible to
                            // the caller after the call; the log row stores the removal as a
                            // negative amount, e.g. -12.
                            info.Points = -pointsInt;
                            info.BillId = billid;
                            info.Remark = "积分取消";

                            // This INSERT names only MemberId, Points, Recorder, BillID and
                            // Remark, so the LastPoints column is not written for this row.
                            sql = "insert into TC_MemberPointList(MemberId,Points,Recorder,BillID,Remark) values('" + SqlSafe(info.MemberId) + "','" + info.Points + "','" + SqlSafe(info.Recorder) + "','" + SqlSafe(info.BillId) + "','" + SqlSafe(info.Remark) + "')";
                            if (Instance.SqlExecute(sql, tran) <= 0)
                            {
                                throw new Exception("");
                            }
                        }
                    }
                    
                }
                #endregion
                #region 新增
                if (type == "Add")
                {
                    //得到原会员卡的积分
                    sql = "select sumPoints from  TC_MemberS where MemberId='" + SqlSafe(info.MemberId) + "'";
                    dtConfig = Instance.SqlTable(sql, tran);
                    if (dtConfig.Rows.Count > 0)
                    {
                        sumPointsInt = Convert.ToInt32(dtConfig.Rows[0]["sumPoints"].ToString());
                        // pointsInt is the card's stored sumPoints divided by ConValue and rounded
                        // down, taken before the update; it only ends up in info.LastPoints.
                        pointsInt = Convert.ToInt32(Math.Floor((double)sumPointsInt / (double)conValueInt));
                    }
                    
                    // info.Points arrives as a raw amount and is converted here: 250 with ConValue
                    // 100 gives floor(2.5) = 2 points added.
                    resultInfoInt = Convert.ToInt32(Math.Floor((double)info.Points / (double)conValueInt));

                    //更新会员卡积分
                    sql = "update TC_MemberS set sumPoints +=" + resultInfoInt + " where memberid='" + SqlSafe(info.MemberId) + "'";
                    if (Instance.SqlExecute(sql, tran) <= 0)
                    {
                        throw new Exception("");
                    }
                    else
                    {

                        //写入积分变动记录
                        info.MemberId = info.MemberId;
                        info.LastPoints = pointsInt;
                        // info.Points now holds the converted value and replaces the raw amount
                        // the caller passed in.
                        info.Points = resultInfoInt;
                        info.BillId = info.BillId;
                        info.Remark = "积分增加";

                        sql = "insert into TC_MemberPointList(MemberId,Points,Recorder,BillID,Remark) values('" + SqlSafe(info.MemberId) + "','" + info.Points + "','" + SqlSafe(info.Recorder) + "','" + SqlSafe(info.BillId) + "','" + SqlSafe(info.Remark) + "')";
                        if (Instance.SqlExecute(sql, tran) <= 0)
                        {
                            throw new Exception("");
                        }
                    }
                }
                #endregion

                #region 修改
                // Upd picks one of four cases from OldMemberId and MemberId; with both null, no
                // case applies and the method returns "OK" having changed nothing.
                if (type == "Upd")
                {
                    
                    //修改 并且 会员卡没有更换新卡号
                    if (info.OldMemberId != "" && info.MemberId != null && info.OldMemberId == info.MemberId)
                    {
                        
                        //得到原会员卡的积分
                        sql = "select sumPoints from  TC_MemberS where MemberId='" + SqlSafe(info.OldMemberId) + "'";
                        dtConfig = Instance.SqlTable(sql, tran);
                        if (dtConfig.Rows.Count > 0)
                        {
                            sumPointsInt = Convert.ToInt32(dtConfig.Rows[0]["sumPoints"].ToString());
                            pointsInt = Convert.ToInt32(Math.Floor((double)sumPointsInt / (double)conValueInt));
                        }
                        
                        sumPointsInt =Convert.ToInt32(Math.Floor((double)info.LastPoints / (double)conValueInt));
                        resultInfoInt = Convert.ToInt32(Math.Floor((double)info.Points / (double)conValueInt));
                        // Worked example: LastPoints 250, Points 480, ConValue 100 gives
                        // floor(4.8) - floor(2.5) = 4 - 2 = 2, so the card gains 2; a lower new
                        // amount gives a negative delta, and += then subtracts.
                        infoPointInt = resultInfoInt - sumPointsInt;
                        //更新会员卡积分
                        sql = "update TC_MemberS set sumPoints +=" + infoPointInt + " where memberid='" + SqlSafe(info.MemberId) + "'";
                        if (Instance.SqlExecute(sql, tran) <= 0)
                        {
                            throw new Exception("");
                        }
                        else
                        {
                            //写入积分变动记录
                            info.LastPoints = pointsInt;
                            info.Points = infoPointInt;
                            // Remark keeps whatever the caller put on info, unlike the Del and Add
                            // branches, which set their own text.
                            info.BillId = billid;

                            sql = "insert into TC_MemberPointList(MemberId,Points,Recorder,BillID,Remark) values('" + SqlSafe(info.MemberId) + "','" + info.Points + "','" + SqlSafe(info.Recorder) + "','" + SqlSafe(info.BillId) + "','" + SqlSafe(info.Remark) + "')";
                            if (Instance.SqlExecute(sql, tran) <= 0)
                            {
                                throw new Exception("");
                            }
                        }
                        
                    }
                    else
                    {

                        // The card number changed: the old card loses the points of the old amount
                        // and the new card gains the points of the new amount, each with its own
                        // log row, both in tran.
                        if (!string.IsNullOrEmpty(info.OldMemberId) && info.MemberId != null && info.OldMemberId != info.MemberId)
                        {
                            
                            //得到原会员卡的积分
                            sql = "select sumPoints from  TC_MemberS where MemberId='" + SqlSafe(info.OldMemberId) + "'";
                            dtConfig = Instance.SqlTable(sql, tran);
                            if (dtConfig.Rows.Count > 0)
                            {
                                sumPointsInt = Convert.ToInt32(dtConfig.Rows[0]["sumPoints"].ToString());
                                pointsInt = Convert.ToInt32(Math.Floor((double)sumPointsInt / (double)conValueInt));
                            }
                            //清空前一会员卡积分
                            resultInfoInt =Convert.ToInt32(Math.Floor((double)info.LastPoints / (double)conValueInt));
                            sql = "update TC_MemberS set sumPoints -=" + resultInfoInt + " where memberid='" + SqlSafe(info.OldMemberId) + "'";
                            if (Instance.SqlExecute(sql, tran) <= 0)
                            {
                                throw new Exception("");
                            }
                            else
                            {
                                //写入原会员卡的积分变动记录
                                MemberPointListInfo infoClear = new MemberPointListInfo();
                                infoClear.MemberId = info.OldMemberId;
                                infoClear.LastPoints = pointsInt;
                                infoClear.Points = -resultInfoInt;
                                infoClear.BillId = billid;
                                infoClear.Recorder = info.Recorder;
                                infoClear.Remark = "会员卡号由:" + info.OldMemberId + "修改为:" + info.MemberId;
                                sql = "insert into TC_MemberPointList(MemberId,LastPoints,Points,Recorder,BillID,Remark) values('" + SqlSafe(infoClear.MemberId) + "','" + info.LastPoints + "','" + infoClear.Points + "','" + SqlSafe(infoClear.Recorder) + "','" + SqlSafe(infoClear.BillId) + "','" + SqlSafe(infoClear.Remark) + "')";
                                if (Instance.SqlExecute(sql, tran) <= 0)
                                {
                                    throw new Exception("");
                                }
                            }
                            // The new card gains floor(Points / ConValue); with Points 480 and
                            // ConValue 100 that is 4.
                            infoPointInt = Convert.ToInt32(Math.Floor((double)info.Points / (double)conValueInt));

                            //更新会员卡积分
                            sql = "update TC_MemberS set sumPoints +=" + infoPointInt + " where memberid='" + SqlSafe(info.MemberId) + "'";
                            if (Instance.SqlExecute(sql, tran) <= 0)
                            {
                                throw new Exception("");
                            }
                            else
                            {
                                //得到新会员卡的积分
                                sql = "select sumPoints from  TC_MemberS where MemberId='" + SqlSafe(info.MemberId) + "'";
                                // The new card's balance is read after the += above, so the
                                // LastPoints logged for it already includes the points just added.
                                dtConfig = Instance.SqlTable(sql, tran);
                                if (dtConfig.Rows.Count > 0)
                                {
                                    sumPointsInt = Convert.ToInt32(dtConfig.Rows[0]["sumPoints"].ToString());
                                    pointsInt = Convert.ToInt32(Math.Floor((double)sumPointsInt / (double)conValueInt));
                                }
                                //写入新的会员卡积分变动记录
                                info.MemberId = info.MemberId;
                                info.LastPoints = pointsInt;
                                info.Points = infoPointInt;
                                info.BillId = billid;
                                info.Remark = "会员卡号由:" + info.OldMemberId + "修改为:" + info.MemberId;

                                // Unlike the Add and same-card branches, this INSERT also writes
                                // the LastPoints column.
                                sql = "insert into TC_MemberPointList(MemberId,LastPoints,Points,Recorder,BillID,Remark) values('" + SqlSafe(info.MemberId) + "','" + info.LastPoints + "','" + info.Points + "','" + SqlSafe(info.Recorder) + "','" + SqlSafe(info.BillId) + "','" + SqlSafe(info.Remark) + "')";
                                if (Instance.SqlExecute(sql, tran) <= 0)
                                {
                                    throw new Exception("");
                                }
                            }
                            

                            
                        }
                        else
                        {
                            // The bill had no card and now has one, so this acts like Add and
                            // credits floor(Points / ConValue) to the new card.
                            if (string.IsNullOrEmpty(info.OldMemberId) && info.MemberId != null)
                            {
                                //得到新会员卡的积分
                                sql = "select sumPoints from  TC_MemberS where MemberId='" + SqlSafe(info.MemberId) + "'";
                                dtConfig = Instance.SqlTable(sql, tran);
                                if (dtConfig.Rows.Count > 0)
                                {
                                    sumPointsInt = Convert.ToInt32(dtConfig.Rows[0]["sumPoints"].ToString());
                                    pointsInt = Convert.ToInt32(Math.Floor((double)sumPointsInt / (double)conValueInt));
                                }
                                resultInfoInt = Convert.ToInt32(Math.Floor((double)info.Points / (double)conValueInt));
                                //更新会员卡积分
                                sql = "update TC_MemberS set sumPoints +=" + resultInfoInt + " where memberid='" + SqlSafe(info.MemberId) + "'";
                                if (Instance.SqlExecute(sql, tran) <= 0)
                                {
                                    throw new Exception("");
                                }
                                else
                                {

                                    //写入积分变动记录
                                    info.MemberId = info.MemberId;
                                    info.LastPoints = pointsInt;
                                    info.Points = resultInfoInt;
                                    info.BillId = billid;

                                    sql = "insert into TC_MemberPointList(MemberId,Points,Recorder,BillID,Remark) values('" + SqlSafe(info.MemberId) + "','" + info.Points + "','" + SqlSafe(info.Recorder) + "','" + SqlSafe(info.BillId) + "','" + SqlSafe(info.Remark) + "')";
                                    if (Instance.SqlExecute(sql, tran) <= 0)
                                    {
                                        throw new Exception("");
                                    }
                                }
                            }
                            else
                            {
                                // The card was removed from the bill: the old card loses
                                // floor(LastPoints / ConValue), and the log row is written under
                                // the old card number because info.MemberId is reassigned to
                                // OldMemberId. An OldMemberId of "" with a null MemberId also
                                // reaches this branch.
                                if (info.OldMemberId != null && info.MemberId == null)
                                {
                                    
                                    //得到原会员卡的积分
                                    sql = "select sumPoints from  TC_MemberS where MemberId='" + SqlSafe(info.OldMemberId) + "'";
                                    dtConfig = Instance.SqlTable(sql, tran);
                                    if (dtConfig.Rows.Count > 0)
                                    {
                                        sumPointsInt = Convert.ToInt32(dtConfig.Rows[0]["sumPoints"].ToString());
                                        pointsInt = Convert.ToInt32(Math.Floor((double)sumPointsInt / (double)conValueInt));
                                    }
                                    sumPointsInt = Convert.ToInt32(Math.Floor((double)info.LastPoints / (double)conValueInt));
                                    resultInfoInt = Convert.ToInt32(Math.Floor((double)info.Points / (double)conValueInt));
                                    //更新会员卡积分
                                    sql = "update TC_MemberS set sumPoints -=" + sumPointsInt + " where memberid='" + SqlSafe(info.OldMemberId) + "'";
                                    if (Instance.SqlExecute(sql, tran) <= 0)
                                    {
                                        throw new Exception("");
                                    }
                                    else
                                    {
                                        //写入积分变动记录
                                        info.MemberId = info.OldMemberId;
                                        info.LastPoints = pointsInt;
                                        info.Points = -sumPointsInt;
                                        info.BillId = billid;

                                        sql = "insert into TC_MemberPointList(MemberId,Points,Recorder,BillID,Remark) values('" + SqlSafe(info.MemberId) + "','" + info.Points + "','" + SqlSafe(info.Recorder) + "','" + SqlSafe(info.BillId) + "','" + SqlSafe(info.Remark) + "')";
                                        if (Instance.SqlExecute(sql, tran) <= 0)
                                        {
                                            throw new Exception("");
                                        }
                                    }
                                }
                            }

                        }
                    }

                }
                #endregion
                // Also reached when type matches none of Del, Add or Upd; in that case only the
                // config read has happened.
                return "OK";
            }
            catch (Exception ex)
            {

                // The exception is swallowed and the transaction left as it is; committing or
                // rolling it back stays with the caller.
                return ex.Message;
            }
        }
    }
}
