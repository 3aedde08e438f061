/*
 * Manages IP list entries and the users linked to them, and decides whether a user may connect
 * from a given IP. ValidateIPAccess gets the user's non-forbidden entries of one list type through
 * FindByUser. If the user has any whitelist entries, the IP must fall inside one of them;
 * otherwise it must fall outside every blacklist entry. InRange and ToNumber compare addresses as
 * 32-bit numbers, so only IPv4 text can match.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.Security.BLL
{
    /// <summary>
    /// IP 黑白名单业务类（T_ACL_BlackIP；名单-用户 T_ACL_BlackIP_User）
    /// </summary>
    public class BlackIP : SecurityBLL<BlackIPInfo>
    {
        public List<SimpleUserInfo> GetSimpleUserByBlackIP(string id)
        {
            DataTable dt = Dal.Query("select a.ID, a.Name, a.FullName from T_ACL_User a inner join T_ACL_BlackIP_User b on a.ID=b.User_ID where b.BlackIP_ID=@p0", id);
            return dt.Rows.Cast<DataRow>().Select(r => new SimpleUserInfo
            {
                ID = System.Convert.ToInt32(r["ID"]),
                Name = r["Name"].ToString(),
                FullName = r["FullName"].ToString()
            }).ToList();
        }

        public void AddUser(int userID, string blackID)
        {
            // Deleting first means repeated calls for the same pair leave a single link row.
            RemoveUser(userID, blackID);
            Dal.Execute("insert into T_ACL_BlackIP_User (BlackIP_ID, User_ID) values (@p0, @p1)", blackID, userID);
        }

        public void RemoveUser(int userID, string blackID)
        {
            Dal.Execute("delete from T_ACL_BlackIP_User where BlackIP_ID=@p0 and User_ID=@p1", blackID, userID);
        }

        /// <summary>
        /// 用户关联的、未停用的某类名单
        /// </summary>
        public List<BlackIPInfo> FindByUser(int userId, AuthrizeType type)
        {
            return Dal.QueryList("select a.* from T_ACL_BlackIP a inner join T_ACL_BlackIP_User b on a.ID=b.BlackIP_ID where b.User_ID=@p0 and a.AuthorizeType=@p1 and a.Forbid=0", userId, (int)type);
        }

        /// <summary>
        /// 有白名单时 IP 必须落在某个白名单段内；否则不得落在任何黑名单段内
        /// </summary>
        public bool ValidateIPAccess(string ipAddress, int userId)
        {
            List<BlackIPInfo> white = FindByUser(userId, AuthrizeType.白名单);
            // When a whitelist exists, blacklist entries are not consulted at all.
            if (white.Count > 0) return white.Any(b => InRange(ipAddress, b));
            return !FindByUser(userId, AuthrizeType.黑名单).Any(b => InRange(ipAddress, b));
        }

        private static bool InRange(string ip, BlackIPInfo range)
        {
            // An empty IPEnd turns the entry into a single-address range.
            long value = ToNumber(ip), start = ToNumber(range.IPStart), end = ToNumber(string.IsNullOrEmpty(range.IPEnd) ? range.IPStart : range.IPEnd);
            return value >= 0 && start >= 0 && end >= 0 && value >= start && value <= end;
        }

        private static long ToNumber(string ip)
        {
            IPAddress address;
            // IPv6 addresses parse to 16 bytes and are rejected here.
            if (ip == null || !IPAddress.TryParse(ip.Trim(), out address) || address.GetAddressBytes().Length != 4) return -1;
            byte[] b = address.GetAddressBytes();
            return ((long)b[0] << 24) | ((long)b[1] << 16) | ((long)b[2] << 8) | b[3];
        }
    }
}
