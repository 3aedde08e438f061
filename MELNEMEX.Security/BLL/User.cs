/*
 * Checks login credentials against undeleted users, matching the account name and then the stored
 * password hash.
 */
using System.Linq;
using MELNEMEX.Security.Common;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.Security.BLL
{
    /// <summary>
    /// 用户业务类
    /// </summary>
    public class User : SecurityBLL<UserInfo>
    {
        /// <summary>
        /// 登录校验：账号（T_ACL_User.Name，未删除）存在、未过期且密码正确时返回用户，否则 null
        /// </summary>
        public UserInfo VerifyUser(string userName, string password)
        {
            UserInfo user = Dal.FindWhere("Name=@p0 and Deleted=0", null, userName ?? "").FirstOrDefault();
            // Only IsExpire 1 counts as expired; if several undeleted users share a name, the
            // first row returned is the one checked.
            if (user == null || user.IsExpire == 1 || !EncryptHelper.CheckPassword(password, user.Password))
            {
                return null;
            }
            return user;
        }
    }
}
