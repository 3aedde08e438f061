/*
 * Provides the member data layer over TC_MemberS, with the usual reader, hash and caption mappings
 * for BaseDALSQL plus three operations that touch several tables. AddMembers inserts a member and
 * its MemberSName child rows. EditMembers updates a member, replaces its child rows, clears a
 * linked T_WX_User card number when the phone changes, and prunes TFin_SCardDown rows.
 * ImportMembers inserts rows from a DataTable into tc_Members. Each operation runs every statement
 * on one transaction, commits only after all steps succeed, and reports the outcome as a status
 * string, with different success strings per method.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 会员数据层。
    /// </summary>
    public class MemberS : BaseDALSQL<MemberSInfo>, IMemberS
    {
        /// <summary>
        /// 获取当前实例。
        /// </summary>
        public static MemberS Instance
        {
            // Every access constructs a new object; EditMembers also uses this property for its
            // lookup, so that lookup runs on a second instance with the same transaction passed
            // in.
            get { return new MemberS(); }
        }

        /// <summary>
        /// 初始化 MemberS。
        /// </summary>
        public MemberS()
            : base("TC_MemberS", "ID")
        {
        }

        /// <summary>
        /// 根据IDataReader创建实体对象。
        /// </summary>
        /// <param name="dataReader">IDataReader。</param>
        /// <returns>指定类型的对象。</returns>
        protected override MemberSInfo DataReaderToEntity(IDataReader dataReader)
        {
            MemberSInfo info = new MemberSInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);

            // This reader list, the hash below and the caption list all key on the same column
            // names, so a column renamed in one must be renamed in all three.
            info.ID = reader.GetInt32("ID");
            info.OpeningStation = reader.GetString("OpeningStation");
            info.MemberID = reader.GetString("MemberID");
            info.MemberName = reader.GetString("MemberName");
            info.BankName = reader.GetString("BankName");
            info.OpeningBank = reader.GetString("OpeningBank");
            info.BankCard = reader.GetString("BankCard");
            info.CardName = reader.GetString("CardName");
            info.TransType = reader.GetString("TransType");
            // SumBalance, Savings, SumCarriage and the discount amounts are read as decimal, and
            // the four date columns as DateTime; the hash writes them back with the same types.
            info.SumBalance = reader.GetDecimal("SumBalance");
            info.Savings = reader.GetDecimal("Savings");
            info.SumCarriage = reader.GetDecimal("SumCarriage");
            info.LevelCode = reader.GetString("LevelCode");
            info.SumPoints = reader.GetInt32("SumPoints");
            info.IsBlackList = reader.GetString("IsBlackList");
            info.LastMDate = reader.GetDateTime("LastMDate");
            info.IsValid = reader.GetString("IsValid");
            info.OldMemberID = reader.GetString("OldMemberID");
            info.Birthday = reader.GetDateTime("Birthday");
            info.Sex = reader.GetString("Sex");
            info.Company = reader.GetString("Company");
            info.Tel = reader.GetString("Tel");
            info.Address = reader.GetString("Address");
            info.MDate = reader.GetDateTime("MDate");
            info.IDCard = reader.GetString("IDCard");
            info.PayType = reader.GetString("PayType");
            info.Remark = reader.GetString("Remark");
            info.TaxType = reader.GetString("TaxType");
            info.BalanceStation = reader.GetString("BalanceStation");
            info.IsBack = reader.GetString("IsBack");
            info.IsSMSSend = reader.GetString("IsSMSSend");
            info.LastSendDate = reader.GetDateTime("LastSendDate");
            info.IsVIP = reader.GetString("IsVIP");
            info.SumLineGoodsName = reader.GetString("SumLineGoodsName");
            info.IfDiscount = reader.GetString("IfDiscount");
            info.DiscountType = reader.GetString("DiscountType");
            info.DiscountPrice = reader.GetDecimal("DiscountPrice");
            info.DiscountRate = reader.GetDecimal("DiscountRate");
            info.IsOnline = reader.GetString("IsOnline");
            info.TransLB = reader.GetString("TransLB");
            info.MemberTakeDays = reader.GetInt32("MemberTakeDays");
            info.AllowInform = reader.GetString("AllowInform");
            info.DiscountStationIDs = reader.GetString("DiscountStationIDs");
            info.HKBankName = reader.GetString("HKBankName");
            info.HKBankCard = reader.GetString("HKBankCard");
            info.HKCardName = reader.GetString("HKCardName");
            info.IsSupportFastest = reader.GetString("IsSupportFastest");
            info.SupportFastestStationIDs = reader.GetString("SupportFastestStationIDs");
            info.MustBF = reader.GetString("MustBF");
            info.PoundageLimit = reader.GetInt32("PoundageLimit");
            info.LastMOper = reader.GetString("LastMOper");
            return info;
        }

        ///<summary>
        ///根据一个实体对象获取HashTable。
        ///子类的实现应考虑是否需要重写此方法。
        ///</summary>
        protected override Hashtable GetHashByEntity(MemberSInfo obj)
        {
            MemberSInfo info = obj;

            Hashtable hash = new Hashtable();
            // ID is absent because it is the column given to the base constructor; Update in
            // EditMembers receives it separately as info.ID.
            hash.Add("OpeningStation", info.OpeningStation);
            hash.Add("MemberID", info.MemberID);
            hash.Add("MemberName", info.MemberName);
            hash.Add("BankName", info.BankName);
            hash.Add("OpeningBank", info.OpeningBank);
            hash.Add("BankCard", info.BankCard);
            hash.Add("CardName", info.CardName);
            hash.Add("TransType", info.TransType);
            hash.Add("SumBalance", info.SumBalance);
            hash.Add("Savings", info.Savings);
            hash.Add("SumCarriage", info.SumCarriage);
            hash.Add("LevelCode", info.LevelCode);
            hash.Add("SumPoints", info.SumPoints);
            hash.Add("IsBlackList", info.IsBlackList);
            hash.Add("LastMDate", info.LastMDate);
            hash.Add("IsValid", info.IsValid);
            hash.Add("OldMemberID", info.OldMemberID);
            hash.Add("Birthday", info.Birthday);
            hash.Add("Sex", info.Sex);
            hash.Add("Company", info.Company);
            hash.Add("Tel", info.Tel);
            hash.Add("Address", info.Address);
            hash.Add("MDate", info.MDate);
            hash.Add("IDCard", info.IDCard);
            hash.Add("PayType", info.PayType);
            hash.Add("Remark", info.Remark);
            hash.Add("TaxType", info.TaxType);
            hash.Add("BalanceStation", info.BalanceStation);
            hash.Add("IsBack", info.IsBack);
            hash.Add("IsSMSSend", info.IsSMSSend);
            hash.Add("LastSendDate", info.LastSendDate);
            hash.Add("IsVIP", info.IsVIP);
            hash.Add("SumLineGoodsName", info.SumLineGoodsName);
            hash.Add("IfDiscount", info.IfDiscount);
            hash.Add("DiscountType", info.DiscountType);
            hash.Add("DiscountPrice", info.DiscountPrice);
            hash.Add("DiscountRate", info.DiscountRate);
            hash.Add("IsOnline", info.IsOnline);
            hash.Add("TransLB", info.TransLB);
            hash.Add("MemberTakeDays", info.MemberTakeDays);
            hash.Add("AllowInform", info.AllowInform);
            hash.Add("DiscountStationIDs", info.DiscountStationIDs);
            hash.Add("HKBankName", info.HKBankName);
            hash.Add("HKBankCard", info.HKBankCard);
            hash.Add("HKCardName", info.HKCardName);
            hash.Add("IsSupportFastest", info.IsSupportFastest);
            hash.Add("SupportFastestStationIDs", info.SupportFastestStationIDs);
            hash.Add("MustBF", info.MustBF);
            hash.Add("PoundageLimit", info.PoundageLimit);
            hash.Add("LastMOper", info.LastMOper);
            return hash;
        }

        /// <summary>
        /// 获取字段对应的中文说明，对于没有指定的字段此处应不返回即可。
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // IsOnline, MemberTakeDays and AllowInform are read and written but have no caption
            // here, so they get no display name.
            dic.Add("OpeningStation", "办卡网点");
            dic.Add("MemberID", "会员编码");
            dic.Add("MemberName", "会员名称");
            dic.Add("BankName", "银行名称");
            dic.Add("OpeningBank", "开户银行");
            dic.Add("BankCard", "银行卡");
            dic.Add("CardName", "户名");
            dic.Add("TransType", "转帐类型");
            dic.Add("SumBalance", "卡内余额");
            dic.Add("Savings", "存款");
            dic.Add("SumCarriage", "总运费");
            dic.Add("LevelCode", "会员级别");
            dic.Add("SumPoints", "总积分");
            dic.Add("IsBlackList", "是否黑名单");
            dic.Add("LastMDate", "最新修改日期");
            dic.Add("IsValid", "是否有效");
            dic.Add("OldMemberID", "转入会员卡");
            dic.Add("Birthday", "生日");
            dic.Add("Sex", "性别");
            dic.Add("Company", "公司名称");
            dic.Add("Tel", "电话");
            dic.Add("Address", "地址");
            dic.Add("MDate", "办卡日期");
            dic.Add("IDCard", "身份证号");
            dic.Add("PayType", "结算方式");
            dic.Add("Remark", "备注");
            dic.Add("TaxType", "发票类型");
            dic.Add("BalanceStation", "结算网点");
            dic.Add("IsBack", "是否带回单");
            dic.Add("IsSMSSend", "是否短信通知货款到帐信息");
            dic.Add("LastSendDate", "最后发货日期");
            dic.Add("IsVIP", "是否大客户1是0否");
            dic.Add("SumLineGoodsName", "机打票面打印货物名称(常用货物名称)");
            dic.Add("IfDiscount", "是否有回扣(短途费)");
            dic.Add("DiscountType", "回扣方式(1按件，2随意,3百分比)");
            dic.Add("DiscountPrice", "回扣单价");
            dic.Add("DiscountRate", "回扣比率");
            dic.Add("TransLB", "货运类别");
            dic.Add("DiscountStationIDs", "可开回扣网点");
            dic.Add("HKBankName", "回扣卡开户行");
            dic.Add("HKBankCard", "回扣卡号");
            dic.Add("HKCardName", "回扣卡户名");
            dic.Add("IsSupportFastest", "是否支持重点单品");
            dic.Add("SupportFastestStationIDs", "支持重点单品发货网点");
            dic.Add("MustBF", "必须保费(0不必须)");
            dic.Add("PoundageLimit", "手续费上限");
            dic.Add("LastMOper", "最后编辑人");
            return dic;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so a value can sit inside a quoted SQL literal, for
            // example a'b becomes a''b; null passes through, and concatenation then renders it as
            // an empty literal.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 新增会员，包含子表
        /// </summary>
        /// <param name="info">info对象</param>
        /// <param name="list">list用户密码对象</param>
        public string AddMembers(MemberSInfo info, List<MemberSNameInfo> list)
        {
            // The member insert and every child insert are given this transaction, so they are
            // committed or rolled back together.
            System.Data.Common.DbTransaction trans = CreateTransaction();
            try
            {
                var bok = Insert(info, trans);
                if (!bok)
                {
                    // A false result from Insert becomes an exception so it takes the same
                    // rollback path as a database error; its message is the default text of
                    // Exception.
                    throw new Exception();
                }
                // An empty list inserts the member alone; a null list makes the foreach throw,
                // which also lands in the rollback.
                foreach (var item in list)
                {
                    bok = MemberSName.Instance.Insert(item, trans);
                    if (!bok)
                    {
                        throw new Exception();
                    }
                }

                trans.Commit();

                // Success is signalled by the literal OK, and every failure returns the
                // exception's message instead.
                return "OK";
            }
            catch (Exception ex)
            {
                trans.Rollback();
                return ex.Message;
            }
            finally
            {
                // Dispose runs after either Commit or Rollback, on both paths.
                if (trans != null)
                    trans.Dispose();
            }
        }

        /// <summary>
        /// 编辑会员，包括子表
        /// </summary>
        /// <param name="info">info对象</param>
        /// <param name="list">list用户密码对象</param>
        public string EditMembers(MemberSInfo info, List<MemberSNameInfo> list)
        {
            System.Data.Common.DbTransaction trans = CreateTransaction();
            try
            {
                // Loads the stored record inside the transaction before the update, so its old Tel
                // can be compared with the new one.
                var browck = Instance.FindSingle("MemberID='" + EscapeSql(info.MemberID) + "'", trans);
                // Trimming both sides means a change only in surrounding spaces does not count as
                // a new phone; a null Tel on either side throws and rolls back.
                if (browck.Tel.Trim() != info.Tel.Trim())
                {
                    // Unlinks the member from T_WX_User rows bound to the old phone; scardnum is
                    // emptied only where both the old mobile and this MemberID match.
                    var sql4 = "update T_WX_User set scardnum='' where mobile='" + EscapeSql(browck.Tel.Trim()) + "' and scardnum='" + EscapeSql(info.MemberID) + "' ";
                    CommonFunction.Instance.SqlExecute(sql4, trans);
                }
                // Updates by info.ID, while the lookup above and the child delete below go by
                // MemberID, so both must identify the same member.
                var bok = Update(info, info.ID, trans);
                if (!bok)
                {
                    throw new Exception();
                }
                // Child rows are replaced wholesale, and an empty list leaves the member with
                // none. A member with no existing child rows still proceeds, because this result
                // is not tested before the loop reassigns bok.
                bok = MemberSName.Instance.DeleteByCondition("MemberID='" + EscapeSql(info.MemberID) + "'", trans);
                foreach (var item in list)
                {
                    bok = MemberSName.Instance.Insert(item, trans);
                    if (!bok)
                    {
                        throw new Exception();
                    }
                }

                // With TransType 0, TFin_SCardDown rows are removed only if at least one records a
                // bank name or card that differs from the new values; for any other TransType
                // every row for the member is deleted.
                if (info.TransType == "0")
                {
                    var sqlca = "select count(1) from TFin_SCardDown where SCardNum='" + EscapeSql(info.MemberID) + "' and (BankName!='" + EscapeSql(info.BankName) + "' or BankCard!='" + EscapeSql(info.BankCard) + "')";
                    // The count query returns one row, so Rows[0][0] holds the count, converted
                    // through its string form; for example, a stored row with an old card number
                    // gives a count of 1 and triggers the delete.
                    var drc = SqlTable(sqlca, trans).Rows[0][0];
                    var drcint = drc.ToString().ToInt32();
                    if (drcint > 0)
                    {
                        //删除MemberID对应的记录
                        var sql3 = "delete TFin_SCardDown where SCardNum='" + EscapeSql(info.MemberID) + "'";
                        // The count was positive, so at least one row is expected to go; zero
                        // affected rows is treated as failure and rolls everything back.
                        bok = SqlExecute(sql3, trans) > 0;
                        if (!bok)
                        {
                            throw new Exception();
                        }
                    }
                }
                else
                {
                    //删除MemberID对应的记录
                    var sql3 = "delete TFin_SCardDown where SCardNum='" + EscapeSql(info.MemberID) + "'";
                    // The row count is ignored here, so a member with no such rows still passes.
                    SqlExecute(sql3, trans);
                }
                // Commit comes only after the unlink, update, child replacement and TFin_SCardDown
                // cleanup have all run; a failure in any of them undoes the rest, including the
                // T_WX_User change.
                trans.Commit();

                return "OK";
            }
            catch (Exception ex)
            {
                trans.Rollback();
                return ex.Message;
            }
            finally
            {
                if (trans != null)
                    trans.Dispose();
            }
        }

        /// <summary>
        /// 批量导入
        /// </summary>
        public string ImportMembers(DataTable memberdt, string OperName)
        {
            // The whole table is imported in one transaction, so the first failing row rolls back
            // every row inserted before it.
            System.Data.Common.DbTransaction trans = CreateTransaction();
            try
            {
                // Collects the ID card numbers that already exist in tc_Members; these do not stop
                // the import and are reported in the result.
                var sql = "";
                var idcardstr = "";
                for (int i = 0; i < memberdt.Rows.Count; i++)
                {
                    // Columns are looked up by their Chinese header text, so a table without
                    // exactly these headers makes the indexer throw and the import roll back.
                    var saleid = memberdt.Rows[i]["会员卡号"].ToString().Trim();
                    // Customer and account holder names lose every space, not just the outer ones;
                    // the phone number and station code are used without trimming.
                    var name = memberdt.Rows[i]["客户姓名"].ToString().Trim().Replace(" ", "");
                    var idcard = memberdt.Rows[i]["证件号码"].ToString().Trim();
                    var tel = memberdt.Rows[i]["手机号码"].ToString();
                    var bankcard = memberdt.Rows[i]["银行卡号"].ToString().Trim();
                    var bankname = memberdt.Rows[i]["银行名称"].ToString().Trim();
                    var cardname = memberdt.Rows[i]["银行户名"].ToString().Trim().Replace(" ", "");

                    var stationid = memberdt.Rows[i]["分部编码"].ToString();

                    // This lookup runs in the same transaction as the earlier inserts, so a card
                    // number repeated within the imported table is rejected on its second row, as
                    // well as one already stored.
                    sql = "select MemberID from tc_Members where MemberID='" + EscapeSql(saleid) + "'";
                    var dt = SqlTable(sql, trans);
                    if (dt.Rows.Count > 0)
                    {
                        throw new Exception(saleid + "会员卡号重复");
                    }

                    // A duplicate ID card is only noted, not rejected; an empty idcard matches any
                    // stored empty IDCard and adds just a comma to the list.
                    sql = "select IDCard from tc_Members where IDCard='" + EscapeSql(idcard) + "'";
                    dt = SqlTable(sql, trans);
                    if (dt.Rows.Count > 0)
                    {
                        idcardstr = idcardstr + dt.Rows[0]["IDCard"].ToString() + ",";
                    }

                    // Picks the valid level with the lowest BaseLine as each imported member's
                    // LevelCode, queried once per row; dt must still hold this result when the
                    // insert reads dt.Rows[0][0].
                    sql = "select top 1 Code from TC_MemberLevel where IsValid='1' order by BaseLine ";
                    dt = SqlTable(sql, trans);
                    if (dt.Rows.Count <= 0)
                    {
                        throw new Exception("没有可用的会员级别，请先添加会员级别");
                    }

                    // The two inserts differ only in TransType: 0 when a bank card is given, 2
                    // when the card is empty.
                    if (bankcard != "")
                    {
                        // New members start with zero points, savings, carriage and balance,
                        // IsBack, IsSMSSend and DiscountType 0, empty PayType and OpeningBank,
                        // fixed Sex and TransLB values, and MDate and LastMDate from the server's
                        // getdate().
                        sql = "insert into tc_Members(OpeningStation,MemberID,MemberName,BankCard,TransType,LevelCode,Sex,Tel,MDate,PayType,DiscountType,IDCard,BankName,CardName,SumPoints,Savings,SumCarriage,SumBalance,IsBack,IsSMSSend,OpeningBank,TransLB,LastMDate,LastMOper) values('" + EscapeSql(stationid) + "','" + EscapeSql(saleid) + "','" + EscapeSql(name) + "','" + EscapeSql(bankcard) + "','0','" + EscapeSql(dt.Rows[0][0].ToString()) + "','男','" + EscapeSql(tel) + "',getdate(),'','0','" + EscapeSql(idcard) + "','" + EscapeSql(bankname) + "','" + EscapeSql(cardname) + "',0,0,0,0,'0','0','','普货',getdate(),'" + EscapeSql(OperName) + "')";
                    }
                    else
                    {
                        sql = "insert into tc_Members(OpeningStation,MemberID,MemberName,BankCard,TransType,LevelCode,Sex,Tel,MDate,PayType,DiscountType,IDCard,BankName,CardName,SumPoints,Savings,SumCarriage,SumBalance,IsBack,IsSMSSend,OpeningBank,TransLB,LastMDate,LastMOper) values('" + EscapeSql(stationid) + "','" + EscapeSql(saleid) + "','" + EscapeSql(name) + "','" + EscapeSql(bankcard) + "','2','" + EscapeSql(dt.Rows[0][0].ToString()) + "','男','" + EscapeSql(tel) + "',getdate(),'','0','" + EscapeSql(idcard) + "','" + EscapeSql(bankname) + "','" + EscapeSql(cardname) + "',0,0,0,0,'0','0','','普货',getdate(),'" + EscapeSql(OperName) + "')";
                    }
                    // An insert that affects no row is treated as failure and rolls back the whole
                    // import.
                    var bok = SqlExecute(sql, trans) > 0;
                    if (!bok)
                    {
                        throw new Exception();
                    }
                }
                trans.Commit();
                // For example, if rows carried ID cards A and B that were already stored, the
                // result is OK:A,B, with a trailing comma.
                if (idcardstr != "")
                {
                    return "OK:" + idcardstr;
                }
                // Success without duplicate ID cards returns an empty string, unlike the OK
                // returned by AddMembers and EditMembers.
                return "";
            }
            catch (Exception ex)
            {
                trans.Rollback();
                // Failures carry the ERROR: prefix, which sets them apart from both success forms.
                return "ERROR:" + ex.Message;
            }
            finally
            {
                if (trans != null)
                    trans.Dispose();
            }
        }

    }
}
