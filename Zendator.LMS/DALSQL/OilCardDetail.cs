/*
 * Records fuel purchases made with oil cards in TT_OilCardDetail and keeps the card's balance,
 * points and log tables in step with them. DataReaderToEntity and GetHashByEntity map rows to
 * OilCardDetailInfo and back for the base class's generic queries and writes. OilCardManage,
 * OilCardCZ and IntegralDH each run several statements inside one transaction from
 * CreateTransaction, and read the card through OilCard.Instance.FindSingle using that same
 * transaction. A failed check, or a statement that touches no rows, throws; this rolls back every
 * earlier step, so callers get all of a purchase, reversal or redemption or none of it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Zendator.LMS.IDAL;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil;
using System.Collections;
using MELNEMEX.Framework.Commons;
using System.Data;
using System.Data.Common;
namespace Zendator.LMS.DALSQL
{
    /// <summary>
	/// OilCardDetail数据访问类:实现OilCardDetail的数据访问
	/// </summary>
    public class OilCardDetail : BaseDALSQL<OilCardDetailInfo>, IOilCardDetail
    {
        /// <summary>
        /// Builds a new instance on every read, so callers share no state; the class has no fields
        /// of its own.
        /// </summary>
        public static OilCardDetail Instance
        {
            get
            {
                return new OilCardDetail();
            }
        }
        #region 构造器
        /// <summary>
        /// Binds the base class to table TT_OilCardDetail, with ID as its key column.
        /// </summary>
        public OilCardDetail()
            : base("TT_OilCardDetail", "ID")
        {
        }
        #endregion

        #region BaseSQLDAL虚方法的实现[绑定实体与数据库访问的抽象方法的实现]
        /// <summary>
        /// 通过sqlDataReader返回实体bean
        /// </summary>
        protected override OilCardDetailInfo DataReaderToEntity(IDataReader dataReader)
        {
            OilCardDetailInfo model = new OilCardDetailInfo();
            // Columns are read by name, and those names match the keys that GetHashByEntity writes
            // back.
            SmartDataReader reader = new SmartDataReader(dataReader);
            model.ID = reader.GetInt32("ID");
            model.OilCard = reader.GetString("OilCard");
            model.StationId = reader.GetString("StationId");
            model.CarCode = reader.GetString("CarCode");
            model.OilType = reader.GetString("OilType");
            model.Cost = reader.GetDecimal("Cost");
            model.Recorder = reader.GetString("Recorder");
            model.CreateTime = reader.GetDateTime("CreateTime");
            model.Remark = reader.GetString("Remark");
            model.Price = reader.GetDecimal("Price");
            model.Amount = reader.GetDecimal("Amount");
            model.State = reader.GetInt32("State");
            model.Mileage = reader.GetInt32("Mileage");

            model.CardType = reader.GetString("CardType");
            model.CardBalance = reader.GetDecimal("CardBalance");
            model.Theintegral = reader.GetDecimal("Theintegral");
            model.integral = reader.GetDecimal("integral");
            return model;
        }

        /// <summary>
        /// 把实体数据装载到Hash表中
        /// </summary>
        protected override Hashtable GetHashByEntity(OilCardDetailInfo obj)
        {
            OilCardDetailInfo objinfo = obj;
            Hashtable ht = new Hashtable();
            // Keys are column names; ID is left out, so a write never sets the key column named in
            // the constructor.
            ht.Add("OilCard", objinfo.OilCard);
            ht.Add("StationId", objinfo.StationId);
            ht.Add("CarCode", objinfo.CarCode);
            ht.Add("OilType", objinfo.OilType);
            ht.Add("Cost", objinfo.Cost);
            ht.Add("Recorder", objinfo.Recorder);
            ht.Add("CreateTime", objinfo.CreateTime);
            ht.Add("Remark", objinfo.Remark);
            ht.Add("Price", objinfo.Price);
            ht.Add("Amount", objinfo.Amount);
            ht.Add("State", objinfo.State);
            ht.Add("Mileage", objinfo.Mileage);
            ht.Add("CardType", objinfo.CardType);
            ht.Add("CardBalance", objinfo.CardBalance);
            ht.Add("Theintegral", objinfo.Theintegral);
            ht.Add("integral", objinfo.integral);
            return ht;
        }

        /// <summary>
        /// 返回字段名别名信息
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Maps column names to the Chinese captions used to label them.
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("ID", "序号");
            dict.Add("Type", "费用类型");
            dict.Add("Cost", "每天扣除金额");
            dict.Add("Object", "扣除对像(0--分公司；1-分部)");
            dict.Add("StartTime", "开始日期");
            dict.Add("EndTime", "截止日期");
            dict.Add("Recorder", "记录人");
            dict.Add("CreateTime", "记录日期");
            dict.Add("Remark", "备注");
            dict.Add("Theintegral", "本次积分");
            return dict;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlEscape(string value)
        {
            // Doubles each single quote so a value can sit inside a quoted SQL literal, e.g. a'b
            // becomes a''b. Null passes through as null, and C# concatenation then turns it into
            // an empty string.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Records one refuel. It copies the card's type, balance and points into info, awards
        /// points when the card earns them, deducts the cost from a 挂靠车辆 card and logs that, then
        /// inserts info as the detail row. Returns 1 after commit, or 0 after rollback on any
        /// failure.
        /// </summary>
        public int OilCardManage(OilCardDetailInfo info, int type)
        {
            DbTransaction tran = CreateTransaction();
            try
            {
                // Reads the card inside the transaction; the values copied into info are taken
                // before this method's own updates.
                OilCardInfo oil = OilCard.Instance.FindSingle("OilCard='" + SqlEscape(info.OilCard) + "'", tran);
                info.CardType = oil.CardType;
                info.CardBalance = oil.OilCardBalance;
                info.integral = oil.Integral;

                string sql = "";
                if (oil.IsIntegral == 1)
                {
                    sql = "select * from TM_SysConfig where conname='Integral'";
                    System.Data.DataTable dtInfo = SqlTable(sql, tran);
                    // Exactly one Integral config row is required; none or several aborts the
                    // whole purchase.
                    if (dtInfo.Rows.Count != 1) throw new Exception("");
                    // Points come in whole units of convalue: Cost 250 with convalue 100 gives
                    // Math.Floor(2.5) = 2. Cost 99 gives 0, and the update below still runs.
                    int Theintegral = (int)Math.Floor(info.Cost / dtInfo.Rows[0]["convalue"].ToString().ToDecimal(0));
                    // The IsIntegral=1 condition makes this update touch no rows, and so abort, if
                    // the card no longer has the flag.
                    sql = "update TT_OilCard set Integral=isnull(Integral,0)+" + Theintegral + " where OilCard='" + SqlEscape(info.OilCard) + "' and IsIntegral=1 ";
                    if (SqlExecute(sql, tran) <= 0) throw new Exception("");
                    info.Theintegral = Theintegral;
                    // info.integral ends up as the card's points after this award, e.g. 40 before
                    // plus 2 gives 42.
                    info.integral = info.integral + Theintegral;
                }
                //检查油卡的余额是否够消费，挂靠车辆则扣除对应的金额
                if (oil.CardType == "挂靠车辆")
                {
                    // A cost equal to the balance is allowed and leaves 0; a balance of 100 with a
                    // cost of 100.01 aborts.
                    if (info.Cost > oil.OilCardBalance) throw new Exception("");


                    sql = "update TT_OilCard set OilCardBalance=isnull(OilCardBalance,0)-" + info.Cost + " where OilCard='" + SqlEscape(info.OilCard) + "'";
                    if (SqlExecute(sql, tran) <= 0) throw new Exception("");

                    // The stored detail row carries the balance after the deduction, e.g. 500 -
                    // 120 = 380.
                    info.CardBalance = info.CardBalance - info.Cost;
                    // Runs after the deduction in the same transaction, so the logged Balance is
                    // the already reduced OilCardBalance; ConsumeType '1' marks spending.
                    sql = "insert into TT_OilCardConsume(OilCard,ConsumeType,ConsumeDate,ConsumeFee,Balance,OperName) select OilCard,'1',getdate(),'" + info.Cost + "',OilCardBalance,'" + SqlEscape(info.Recorder) + "' from TT_OilCard where OilCard='" + SqlEscape(info.OilCard) + "'";
                    if (SqlExecute(sql, tran) <= 0) throw new Exception("");

                }

                // The detail row is inserted last, so it exists only when every card update above
                // succeeded.
                if (!OilCardDetail.Instance.Insert(info, tran)) throw new Exception("");
                tran.Commit();
                return 1;
            }
            catch (Exception e)
            {
                // Rollback undoes the points and balance updates; the exception is discarded, and
                // the caller receives only 0.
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
        /// Reverses one detail row, given its id. It inserts a counter-row with Cost and Amount
        /// negated, marks the original as reversed, refunds a 挂靠车辆 card and takes back awarded
        /// points. Returns false after rollback if any step fails.
        /// </summary>
        public bool OilCardCZ(string Oildid)
        {

            DbTransaction tran = CreateTransaction();
            try
            {
                // The state='0' filter copies only a row that has not yet been reversed, so a
                // second call for the same id inserts nothing and returns false. The new row gets
                // State 1 and a remark with the station name, the original date and the amount.
                string sql = "insert into tt_oilcarddetail(OilCard,CreateTime,StationId,CarCode,OilType,Cost,Price,Amount,Recorder,Remark,State,Mileage,CardType,CardBalance,Theintegral,integral) select OilCard,getdate(),a.StationId,CarCode,OilType,-Cost,Price,-Amount,Recorder,Remark+'*冲正'+StationName+convert(varchar(10),CreateTime,121)+'金额'+convert(varchar(20),Cost),1,Mileage,CardType,CardBalance,Theintegral,integral from tt_oilcarddetail a left join tm_citylist b on a.StationId=b.StationId where a.id='" + SqlEscape(Oildid) + "' and a.state='0'";
                if (SqlExecute(sql, tran) <= 0) throw new Exception("");
                // Uses the same filter as the insert, so the original row changes to state 1 only
                // once.
                sql = "update tt_oilcarddetail set state='1',Remark=Remark+'*已冲正' where id ='" + SqlEscape(Oildid) + "' and state='0'";
                if (SqlExecute(sql, tran) <= 0) throw new Exception("");

                //返还挂靠车辆油卡的余额
                OilCardDetailInfo carddetailinfo = this.FindSingle("id='" + SqlEscape(Oildid) + "'", tran);
                // The original row is read again by id after its update, so its Cost is the
                // positive amount to refund and its CardType is the type recorded at purchase.
                if (carddetailinfo.CardType == "挂靠车辆")
                {
                    OilCardInfo cardinfo = OilCard.Instance.FindSingle("OilCard='" + SqlEscape(carddetailinfo.OilCard) + "'", tran);
                    // The refund requires the card to still be 挂靠车辆; if its type has changed, the
                    // whole reversal rolls back.
                    if (cardinfo.CardType != "挂靠车辆") throw new Exception("");
                    sql = "update TT_OilCard set OilCardBalance=isnull(OilCardBalance,0)+" + carddetailinfo.Cost + " where OilCard='" + SqlEscape(carddetailinfo.OilCard) + "'";
                    if (SqlExecute(sql, tran) <= 0) throw new Exception("");
                    // ConsumeType '0' with Cash logs money returned to the card; Balance is read
                    // after the refund above.
                    sql = "insert into TT_OilCardConsume(OilCard,ConsumeType,ConsumeDate,Cash,Remark,Balance,OperName) select OilCard,'0',getdate(),'" + carddetailinfo.Cost + "','加油冲正返还',OilCardBalance,'" + SqlEscape(carddetailinfo.Recorder) + "' from TT_OilCard where OilCard='" + SqlEscape(carddetailinfo.OilCard) + "'";
                    if (SqlExecute(sql, tran) <= 0) throw new Exception("");
                }
                // Points are taken back whenever the purchase recorded an award, e.g. Theintegral
                // 2 lowers Integral by 2; a value of zero skips the update.
                if (carddetailinfo.Theintegral > 0)
                {
                    sql = "update TT_OilCard set Integral=isnull(Integral,0)-" + carddetailinfo.Theintegral + " where OilCard='" + SqlEscape(carddetailinfo.OilCard) + "'";
                    if (SqlExecute(sql, tran) <= 0) throw new Exception("");
                }
                tran.Commit();
                return true;
            }
            catch (Exception e)
            {
                tran.Rollback();
                return false;
            }
            finally
            {
                if (tran != null)
                    tran.Dispose();

            }
        }


        public string IntegralDH(Dictionary<string, string> dict)
        {
            DbTransaction tran = CreateTransaction();
            try
            {
                //检查积分是否够
                OilCardInfo oilcard = OilCard.Instance.FindSingle("OilCard='" + SqlEscape(dict["@OilCard"].ToString()) + "'", tran);
                // Points equal to the cost pass the check: Integral 100 with @kjIntegral 100
                // leaves 0.
                if (oilcard.Integral < dict["@kjIntegral"].ToString().ToDecimal(0)) throw new Exception("卡内积分不足");

                // Points are deducted before the stock check, so a later stock failure rolls this
                // deduction back as well.
                string sql = "update TT_OilCard set Integral=Integral-" + dict["@kjIntegral"].ToString().ToDecimal(0) + " where OilCard='" + SqlEscape(dict["@OilCard"].ToString()) + "'";
                if (SqlExecute(sql, tran) <= 0) throw new Exception("更新油卡积分失败");

                //检查商品的库存是否够
                GoodsItemInfo item = GoodsItem.Instance.FindByID(dict["@itemid"].ToString(), tran);
                // Stock equal to @num passes the check and leaves 0.
                if (item.StockNum < dict["@num"].ToString().ToInt32(0)) throw new Exception("库存数量不足");

                sql = "update TO_GoodsItem set StockNum=StockNum-" + dict["@num"].ToString().ToInt32(0) + " where id ='" + SqlEscape(dict["@itemid"].ToString()) + "'";
                if (SqlExecute(sql, tran) <= 0) throw new Exception("更新库存数量失败");

                // The record stores the raw dict strings, not the converted numbers used in the
                // updates above.
                sql = "insert into TT_OilIntegralRecord(OilCard,GoodsID,GoodsNum,Integral,OperName) values('" + SqlEscape(dict["@OilCard"].ToString()) + "','" + SqlEscape(dict["@itemid"].ToString()) + "','" + SqlEscape(dict["@num"].ToString()) + "','" + SqlEscape(dict["@kjIntegral"].ToString()) + "','" + SqlEscape(dict["@FullName"].ToString()) + "')";
                if (SqlExecute(sql, tran) <= 0) throw new Exception("添加兑换记录失败");
                tran.Commit();
                return "";
            }
            catch (Exception e)
            {
                tran.Rollback();
                // The caller receives the thrown message, e.g. 卡内积分不足, after rollback.
                return "error:" + e.Message;
            }
            finally
            {
                if (tran != null)
                    tran.Dispose();

            }

        }
        #endregion
    }
}
