/*
 * Keeps the process-wide session state that forms read after sign-in. ReadConfig runs first at
 * start-up: it keeps App.config readable after System.Web has loaded, copies three appSettings and
 * fixes the date format of the threads. Login, given a user already accepted, fills LoginUserInfo
 * from TM_CityList, T_ACL_OU and TM_UserPower, builds FunctionDict from the function service, and
 * loads TCSysConfig and the station table. It copies the results into FormContext last. Every
 * database read goes through Query against the configured default database, with parameters given
 * as name, value pairs.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Reflection;
using System.Threading;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Security.Entity;
using MELNEMEX.Security.Facade;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Zendator.LMS.Entity;

namespace MELNEMEX.WareHouseMis.UI.Portal
{
    /// <summary>
    /// 全局数据：登录用户、其功能权限、登录时读取的设置（App.config 与 TM_SysConfig）
    /// </summary>
    public static class gc
    {
        /// <summary>
        /// TM_SysConfig.ConName of the row held in TCSysConfig (ConValue = end stations, Remark = minimum delivery fee)
        /// </summary>
        public const string TCSysConfigName = "TCSysConfig";

        /// <summary>
        /// TM_SysConfig.ConName of the overdue colour rows (Memo = days '5' / '7' / '10', ConValue = setting) read into FormContext.DtColorSet
        /// </summary>
        public const string ColorSetName = "ColorSet";

        // TM_CityList columns copied by name into the LoginUserInfo field of the same name (the user's station)
        private static readonly string[] StationFields =
        {
            "StationID", "StationName", "SType", "BelongHQ", "IsOutSide", "OnlySendSCard", "TransType", "DefDeliver",
            "SIsSupportPS", "SSupportFastest", "IsAutoComplete", "IsNoFHDS", "IsDisplayCost", "ZFStations",
            "ArriveStations", "ZZHEnableHX", "BillCorpName"
        };

        /// <summary>
        /// 当前登录用户（用户及其所属网点）
        /// </summary>
        public static LoginUserInfo LoginUserInfo { get; set; }

        /// <summary>
        /// 当前登录用户（T_ACL_User）
        /// </summary>
        public static UserInfo UserInfo { get; set; }

        /// <summary>
        /// 当前用户拥有的功能：功能控制ID → 名称
        /// </summary>
        public static Dictionary<string, string> FunctionDict { get; set; }

        /// <summary>
        /// 送货费下限设置（TM_SysConfig；不存在时为 null）
        /// </summary>
        public static SysConfigInfo TCSysConfig { get; set; }

        /// <summary>
        /// 远程同步/查询接口地址（App.config RemoteURL）
        /// </summary>
        public static string RemoteURL { get; set; }

        /// <summary>
        /// 飞鹰系统连接（App.config FYConnect）
        /// </summary>
        public static string FYConnect { get; set; }

        /// <summary>
        /// 系统类型（App.config SystemType）：菜单与登录日志用
        /// </summary>
        public static string SystemType { get; set; }

        /// <summary>
        /// 网点表（登录时读出的全部 TM_CityList 行）
        /// </summary>
        public static DataTable SelfCityDT { get; set; }

        /// <summary>
        /// This is the configuration system found on the first KeepAppConfig call that sees a
        /// non-System.Web one. It is set once and written back on every later call.
        /// </summary>
        private static object appConfigSystem;

        /// <summary>
        /// Mono: System.Web's first HttpUtility call (UploadPoliceData, SmsSendClass) — and the first request an HttpListener
        /// in this process serves — put System.Web's configuration system in place of the App.config one (AppSettings and
        /// the database settings then read empty): let that happen now and put the App.config one (kept from the first call)
        /// back. Nothing to do elsewhere (no such field).
        /// </summary>
        public static void KeepAppConfig()
        {
            FieldInfo configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            if (configSystem == null) return;
            object current = configSystem.GetValue(null);
            // Only a system that is not from System.Web is captured, and only once. A call made
            // after System.Web has already taken over therefore still restores the earlier
            // App.config system.
            if (appConfigSystem == null && current != null && !current.GetType().FullName.StartsWith("System.Web.")) appConfigSystem = current;
            System.Web.HttpUtility.UrlEncode("a b"); // (an empty string returns before System.Web sets itself up)
            // The captured system is put back after UrlEncode may have replaced it. When nothing
            // was ever captured, whatever system is current stays in place.
            if (appConfigSystem != null) configSystem.SetValue(null, appConfigSystem);
        }

        /// <summary>
        /// 读取 App.config 中的设置
        /// </summary>
        public static void ReadConfig()
        {
            // This must run before the AppSettings reads below, so they go through the App.config
            // system and not one that System.Web installed.
            KeepAppConfig();
            // A missing key reads as null; the ?? "" keeps all three settings non-null for callers
            // that concatenate or compare them.
            RemoteURL = ConfigurationManager.AppSettings["RemoteURL"] ?? "";
            FYConnect = ConfigurationManager.AppSettings["FYConnect"] ?? "";
            SystemType = ConfigurationManager.AppSettings["SystemType"] ?? "";

            // 窗体把日期控件的 EditValue.ToString() 直接拼进 SQL（如 convert(varchar(10),FillDate,121) >= '…'），
            // 原程序所在的中文 Windows 短日期为 yyyy-MM-dd：程序的线程用同样的区域格式
            CultureInfo culture = (CultureInfo)CultureInfo.GetCultureInfo("zh-CN").Clone();
            // The culture is cloned because cultures from GetCultureInfo are read-only.
            // DateTime.ToString() uses the short date plus the long time pattern, so these two
            // settings give text shaped yyyy-MM-dd HH:mm:ss.
            culture.DateTimeFormat.ShortDatePattern = "yyyy-MM-dd";
            culture.DateTimeFormat.LongTimePattern = "HH:mm:ss";
            // DefaultThreadCurrentCulture covers threads started later. The running thread already
            // has its culture, so it is set separately on the next line.
            CultureInfo.DefaultThreadCurrentCulture = culture;
            Thread.CurrentThread.CurrentCulture = culture;
        }

        /// <summary>
        /// 全部网点（TM_CityList），where 为空时不加条件
        /// </summary>
        public static DataTable GetAllCityList(string where)
        {
            string sql = "select * from TM_CityList";
            // The where text is appended as given, so it must be a complete SQL condition without
            // its own order by. Null, empty or all-blank text returns every row.
            if (!string.IsNullOrEmpty(where) && where.Trim() != "")
            {
                sql += " where " + where;
            }
            return Query(sql + " order by StationID");
        }

        /// <summary>
        /// 登录成功后填写登录用户、功能权限、设置与网点数据（FormContext 供各基础窗体读取）
        /// </summary>
        public static void Login(UserInfo user)
        {
            UserInfo = user;
            LoginUserInfo info = new LoginUserInfo();
            // Every writable string property starts as "". Fields that nothing below fills then
            // read as "" and never as null.
            foreach (PropertyInfo p in typeof(LoginUserInfo).GetProperties())
            {
                if (p.PropertyType == typeof(string) && p.CanWrite) p.SetValue(info, "", null);
            }

            // 所属网点
            DataTable dtStation = Query("select * from TM_CityList where StationID=@StationID", "@StationID", user.StationID ?? "");
            if (dtStation.Rows.Count > 0)
            {
                DataRow row = dtStation.Rows[0];
                foreach (string field in StationFields)
                {
                    // When a column is absent from the table or holds DBNull in the row, the
                    // property keeps its "" or default value.
                    if (!dtStation.Columns.Contains(field) || row[field] == DBNull.Value) continue;
                    PropertyInfo p = typeof(LoginUserInfo).GetProperty(field);
                    // An int property gets Convert.ToInt32 of the cell, and every other property
                    // gets the trimmed text. Each StationFields name must therefore be a writable
                    // LoginUserInfo property of string or int type for SetValue to succeed.
                    p.SetValue(info, p.PropertyType == typeof(int) ? (object)Convert.ToInt32(row[field]) : row[field].ToString().Trim(), null);
                }
                info.StationTel = Text(row, "Tel");
                // BelongHQ holds a StationID, or "" when it was not filled. The head-office name
                // is looked up from it, and "" is used when no row matches.
                DataTable dtHQ = Query("select StationName from TM_CityList where StationID=@StationID", "@StationID", info.BelongHQ);
                info.BelongHQName = dtHQ.Rows.Count > 0 ? dtHQ.Rows[0][0].ToString() : "";
            }
            else
            {
                // With no station row, only the ID is set; every other station field stays "" or
                // 0.
                info.StationID = user.StationID ?? "";
            }

            // 用户
            info.ID = user.ID;
            info.Name = user.Name ?? "";
            info.FullName = user.FullName ?? "";
            info.DeptId = user.Dept_ID.ToString();
            info.IsOnlyFillBill = user.IsOnlyFillBill.ToString();
            info.WorkerGroup = user.WorkerGroup ?? "";
            DataTable dtDept = Query("select Name,HandNo from T_ACL_OU where ID=@ID", "@ID", user.Dept_ID);
            if (dtDept.Rows.Count > 0)
            {
                info.DeptName = dtDept.Rows[0]["Name"].ToString();
            }
            // 公司：用户的公司ID，没有时取部门编码前7位对应的机构（界面SQL的 left(handno,7)）
            DataTable dtCompany = user.Company_ID > 0
                ? Query("select Name from T_ACL_OU where ID=@ID", "@ID", user.Company_ID)
                : Query("select Name from T_ACL_OU where HandNo=@HandNo", "@HandNo", dtDept.Rows.Count > 0 ? Left(dtDept.Rows[0]["HandNo"].ToString(), 7) : "");
            // An example of the fallback: a department HandNo of "0102030405" looks up the
            // organisation whose HandNo is "0102030". When the department is missing, the lookup
            // is by "", and CompanyName is "" when nothing matches.
            info.CompanyName = dtCompany.Rows.Count > 0 ? dtCompany.Rows[0]["Name"].ToString() : "";
            // 关联网点：用户的网点权限（TM_UserPower.StationList，逗号分隔）
            DataTable dtPower = Query("select StationList from TM_UserPower where UserAccount=@UserAccount", "@UserAccount", info.Name);
            // Trim() removes outer spaces, then Trim(',') removes leading and trailing commas. For
            // example, " ,A01,A02," becomes "A01,A02". A user without a TM_UserPower row gets "".
            info.RelationStationIDs = dtPower.Rows.Count > 0 ? dtPower.Rows[0][0].ToString().Trim().Trim(',') : "";
            info.DataBase = CurrentDataBase();
            // LoginUserInfo is assigned only after all of its fields are filled.
            LoginUserInfo = info;

            // 功能权限
            Dictionary<string, string> functions = new Dictionary<string, string>();
            foreach (FunctionInfo f in CallerFactory<IFunctionService>.Instance.GetFunctionsByUser(user.ID, ""))
            {
                // Functions without a ControlID are skipped. For a repeated ControlID the first
                // name wins, because Dictionary.Add would throw on the duplicate.
                if (!string.IsNullOrEmpty(f.ControlID) && !functions.ContainsKey(f.ControlID)) functions.Add(f.ControlID, f.Name);
            }
            FunctionDict = functions;

            // 系统设置
            DataTable dtTC = Query("select * from TM_SysConfig where ConName=@ConName and IsUse='1'", "@ConName", TCSysConfigName);
            // Only the first enabled row is used, and with none TCSysConfig is null, so readers
            // must check it. The ID column must convert to int, while the text columns fall back
            // to "" through Text.
            TCSysConfig = dtTC.Rows.Count == 0 ? null : new SysConfigInfo
            {
                ID = Convert.ToInt32(dtTC.Rows[0]["ID"]),
                ConName = Text(dtTC.Rows[0], "ConName"),
                ConValue = Text(dtTC.Rows[0], "ConValue"),
                Memo = Text(dtTC.Rows[0], "Memo"),
                IsUse = Text(dtTC.Rows[0], "IsUse"),
                Remark = Text(dtTC.Rows[0], "Remark"),
                Description = Text(dtTC.Rows[0], "Description")
            };

            // 基础窗体共用的数据
            DataTable dtCity = GetAllCityList("");
            List<CListItem> cityItems = new List<CListItem>();
            foreach (DataRow row in dtCity.Rows)
            {
                // Only stations whose IsValid reads "1" go into the drop-down items. The table
                // given to FormContext and SelfCityDT keeps every row.
                if (Text(row, "IsValid") == "1") cityItems.Add(new CListItem(Text(row, "StationName"), Text(row, "StationID")));
            }
            // These assignments run after every query above has succeeded. An exception earlier
            // leaves FormContext unchanged, although UserInfo, LoginUserInfo, FunctionDict and
            // TCSysConfig may already hold the new values.
            FormContext.LoginUserInfo = info;
            FormContext.FunctionDict = functions;
            FormContext.CityListDataTable = dtCity;
            SelfCityDT = dtCity;
            FormContext.CityListDropBind = cityItems;
            // Unlike the TCSysConfig query, this one does not filter on IsUse, so disabled colour
            // rows are included as well.
            FormContext.DtColorSet = Query("select ConValue,Memo from TM_SysConfig where ConName=@ConName", "@ConName", ColorSetName);
        }

        /// <summary>
        /// 写登录日志（失败不影响登录）
        /// </summary>
        public static void AddLoginLog(UserInfo user, string note)
        {
            try
            {
                // The IP and MAC lookups are inside the try too. A failure there is only traced,
                // like a failure of the service call.
                CallerFactory<ILoginLogService>.Instance.AddLoginLog(user, SystemType, NetworkUtil.GetLocalIP(), NetworkUtil.GetMacAddress(), note);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("登录日志写入失败：" + ex.Message);
            }
        }

        /// <summary>
        /// 当前连接对应的数据库名称：TM_SysConfig 中 ConName='DataBase' 且 ConValue 为“服务器^数据库”的行的 Memo
        /// </summary>
        private static string CurrentDataBase()
        {
            // The generic builder looks up keys without case but knows no synonyms, so a
            // connection string written with Server= or Database= leaves that value null. For
            // example, Data Source SRV1 with Initial Catalog DB1 gives "SRV1^DB1", and a missing
            // catalog gives "SRV1^", because null concatenates as "".
            DbConnectionStringBuilder cs = new DbConnectionStringBuilder { ConnectionString = DatabaseFactory.CreateDatabase().ConnectionString };
            object server, catalog;
            cs.TryGetValue("Data Source", out server);
            cs.TryGetValue("Initial Catalog", out catalog);
            DataTable dt = Query("select Memo from TM_SysConfig where ConName='DataBase' and ConValue=@ConValue", "@ConValue", server + "^" + catalog);
            return dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "";
        }

        private static DataTable Query(string sql, params object[] nameValues)
        {
            Database db = DatabaseFactory.CreateDatabase();
            DbCommand cmd = db.GetSqlStringCommand(sql);
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
            {
                object value = nameValues[i + 1];
                db.AddInParameter(cmd, (string)nameValues[i], value is int ? DbType.Int32 : DbType.String, value ?? DBNull.Value);
            }
            DataSet ds = db.ExecuteDataSet(cmd);
            // A statement that returns no result set gives an empty DataTable rather than null, so
            // callers can read Rows.Count directly.
            return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }

        private static string Text(DataRow row, string column)
        {
            // A missing column or a DBNull cell gives ""; any other value gives its trimmed text.
            return row.Table.Columns.Contains(column) && row[column] != DBNull.Value ? row[column].ToString().Trim() : "";
        }

        private static string Left(string s, int length)
        {
            // For example, Left("0102030405", 7) gives "0102030". A string no longer than length
            // comes back whole, and a null s throws.
            return s.Length > length ? s.Substring(0, length) : s;
        }
    }
}
