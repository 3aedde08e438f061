/*
 * Runs SQL text against the local SQLite cache database. Each public call opens a new connection
 * through SQLiteConn.GetConnectionNew and first makes sure the S_TF_FreightBill table exists. It
 * then runs the statement and disposes the connection, so no connection or transaction lasts
 * beyond one call.
 */
using System.Data;
using System.Data.SQLite;

namespace MELNEMEX.WareHouseMis.UI
{
    /// <summary>
    /// 本地缓存库（SQLite，程序目录下的 fywlnew.db，见 SQLiteConn）的查询与执行：开单离线缓存表 S_TF_FreightBill
    /// </summary>
    public class publicDbOpClassSQLite
    {
        /// <summary>
        /// 缓存表（程序发布时 Client\fywlnew.db 带有此表；库是新建的空库时在此建立）
        /// </summary>
        private const string CreateCacheTable = "create table if not exists S_TF_FreightBill (ID integer primary key autoincrement,"
            + "BillID varchar(50),BillCode varchar(50),ExtBillID varchar(50),SendDate datetime,StartStation varchar(50),EndStation varchar(50),SubCity varchar(50),"
            + "TransType varchar(50),SCardNum varchar(50),ISBackTicket varchar(10),ISWaitInform varchar(10),SName varchar(100),SPhone varchar(100),EName varchar(100),EPhone varchar(100),"
            + "FreightName varchar(100),Pack varchar(50),FreightNum decimal(18,2),Weight decimal(18,2),Bulk decimal(18,2),GoodsType varchar(50),Memo varchar(500),State varchar(50),"
            + "PrintTimes int,BillType varchar(50),RelationBillID varchar(50),BillProperty varchar(50),Carriage decimal(18,2),BalanceCarriage decimal(18,2),Payment varchar(50),"
            + "SHFValue decimal(18,2),SHFPay varchar(50),DeliverType varchar(50),FreightValue decimal(18,2),BFRate decimal(18,4),BFValue decimal(18,2),Commision decimal(18,2),"
            + "XXFValue decimal(18,2),XXFIsPutout varchar(10),TaxType varchar(50),TaxRate decimal(18,4),TaxValue decimal(18,2),FillName varchar(50),FillDate datetime,"
            + "PrivateCode varchar(50),FillCorp varchar(50),FillDept varchar(50),FillStation varchar(50),SmsInform varchar(10),TelInform varchar(10),CommisionFreezeState varchar(10),"
            + "LostState varchar(10),PutCommsionType varchar(50),WhiteAuditState varchar(10),FinanceMemo varchar(500),FreightType varchar(50),CarriageTotal decimal(18,2),"
            + "IsBTWF varchar(10),BackState varchar(10),SignedNum decimal(18,2),BalanceDate datetime,BalancePerson varchar(50),RawSHFValue decimal(18,2),Reviewed varchar(10),"
            + "MemberComCancel varchar(10),IsHCTH varchar(10),CheckCarriage decimal(18,2),TelInMemo varchar(500),TFSHF decimal(18,2),XXFZB decimal(18,2),receiverid varchar(50),"
            + "IDCard varchar(50),OutSideFee decimal(18,2),UpState varchar(10) default '0',[UpDate] datetime,UpError varchar(500))";

        /// <summary>
        /// The create statement runs on every open. Its "if not exists" makes it do nothing when
        /// the table is already there, and a table that exists with other columns is left as it is.
        /// </summary>
        private static SQLiteConnection OpenNew()
        {
            SQLiteConnection conn = new SQLiteConn().GetConnectionNew();
            // A null connection from GetConnectionNew is turned into an SQLiteException naming
            // ConnectionStringNew, so callers get an exception rather than a null connection.
            if (conn == null)
            {
                throw new SQLiteException("本地缓存库打不开：" + SQLiteConn.ConnectionStringNew);
            }
            using (SQLiteCommand cmd = new SQLiteCommand(CreateCacheTable, conn))
            {
                cmd.ExecuteNonQuery();
            }
            return conn;
        }

        /// <summary>
        /// 在本地缓存库查询，结果在返回的 DataSet 的 Tables[0]
        /// </summary>
        public static DataSet DataSetQuaryNew(string sql)
        {
            // Fill copies every row into the DataSet before the adapter and the connection are
            // disposed, so the returned data does not need an open connection.
            using (SQLiteConnection conn = OpenNew())
            using (SQLiteDataAdapter da = new SQLiteDataAdapter(sql, conn))
            {
                DataSet ds = new DataSet();
                da.Fill(ds);
                return ds;
            }
        }

        /// <summary>
        /// 在本地缓存库执行一条语句，返回受影响的行数
        /// </summary>
        public static int NonQuerySqlStringNew(string sql)
        {
            using (SQLiteConnection conn = OpenNew())
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
            {
                // The SQL text runs as given, with no parameters. The count is the one
                // ExecuteNonQuery reports for the rows changed by an insert, update or delete.
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
