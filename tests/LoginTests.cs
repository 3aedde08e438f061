/*
 * Checks the seeded admin account from both sides: the user service refuses a wrong password and
 * accepts the right one, the UserInfo it returns goes to gc.Login, and the LoginUserInfo read back
 * is compared field by field with the admin's user and station rows queried straight from the
 * database.
 */
using System.Data;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Security.Entity;
using MELNEMEX.Security.Facade;
using MELNEMEX.WareHouseMis.UI.Portal;
using Xunit;

namespace Zendator.Tests
{
    /// <summary>The start logs the seeded admin in through the security module and fills LoginUserInfo.</summary>
    public class LoginTests
    {
        [Fact]
        public void Admin_LogsIn_WrongPasswordIsRefused_LoginUserInfoHoldsUserAndStation()
        {
            IUserService users = CallerFactory<IUserService>.Instance;
            // A null result is the only refusal signal checked here.
            Assert.Null(users.VerifyUser("admin", "wrong"));
            UserInfo user = users.VerifyUser("admin", "admin");
            Assert.NotNull(user);

            gc.Login(user);

            LoginUserInfo info = gc.LoginUserInfo;
            // The join needs the admin's StationID to exist in TM_CityList, otherwise Rows[0]
            // throws on an empty table.
            DataRow row = Db.Table("select u.ID, u.FullName, c.StationID, c.StationName from T_ACL_User u join TM_CityList c on c.StationID=u.StationID where u.Name='admin'").Rows[0];
            Assert.Equal(new object[] { row["ID"], row["FullName"], row["StationID"], row["StationName"] }, new object[] { info.ID, info.FullName, info.StationID, info.StationName });
            Assert.Equal("admin", info.Name);
            Assert.NotEmpty(gc.FunctionDict);
        }
    }
}
