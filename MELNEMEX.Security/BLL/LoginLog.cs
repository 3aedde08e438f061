/*
 * Writes, reads, syncs and prunes login records. AddLoginLog stamps each row with the current
 * local time, and that LastUpdated column drives the incremental read, the one-month purge and the
 * latest-login lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.Security.BLL
{
    /// <summary>
    /// 登录日志业务类（T_ACL_LoginLog）
    /// </summary>
    public class LoginLog : SecurityBLL<LoginLogInfo>
    {
        public void AddLoginLog(UserInfo info, string systemType, string ip, string macAddr, string note)
        {
            // A null user still produces a row, with an empty user ID, account and name.
            LoginLogInfo log = new LoginLogInfo
            {
                User_ID = info == null ? "" : info.ID.ToString(),
                LoginName = info == null ? "" : info.Name,
                FullName = info == null ? "" : info.FullName,
                SystemType_ID = systemType,
                IPAddress = ip,
                MacAddress = macAddr,
                Note = note,
                LastUpdated = DateTime.Now
            };
            Insert(log);
        }

        public List<LoginLogInfo> GetList(DateTime LastUpdated)
        {
            // Returns rows strictly later than the given time, oldest first, so a caller can pass
            // the newest time it holds and get only new rows.
            return Dal.FindWhere("LastUpdated>@p0", "LastUpdated", LastUpdated);
        }

        public void InsertOrUpdate(List<LoginLogInfo> infoList)
        {
            // A null list is treated as empty, and each item is keyed by its own ID.
            foreach (LoginLogInfo info in infoList ?? new List<LoginLogInfo>())
            {
                InsertOrUpdate(info, info.ID);
            }
        }

        /// <summary>
        /// 删除一个月以前的登录日志
        /// </summary>
        public void DeleteMonthLog()
        {
            // AddMonths clamps to the end of a shorter month, so a run on day 31 cuts at the last
            // day of the previous month.
            Dal.Execute("delete from T_ACL_LoginLog where LastUpdated<@p0", DateTime.Now.AddMonths(-1));
        }

        public LoginLogInfo GetLastLoginInfo(string userId)
        {
            // A null ID becomes "", so it matches only rows logged with an empty user ID, such as
            // rows AddLoginLog wrote with no user.
            return Dal.QueryList("select top 1 * from T_ACL_LoginLog where User_ID=@p0 order by LastUpdated desc", userId ?? "").FirstOrDefault();
        }
    }
}
