/*
 * Exposes the security business-logic classes through the service interfaces by wrapping each one
 * in a caller that runs in the same process. Each caller passes its business object, taken from
 * BLLFactory, to BaseLocalService, which serves the shared entity operations. It then keeps a
 * typed reference so it can reach the interface methods the base does not cover. Every such method
 * forwards its arguments unchanged and returns the business object's result, so validation,
 * exceptions and null results come from the business layer alone.
 */
using System;
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Security.Entity;
using MELNEMEX.Security.Facade;

namespace MELNEMEX.Security.WinformCaller
{
    /// <summary>用户服务（本地调用）</summary>
    public class UserCaller : BaseLocalService<UserInfo>, IUserService
    {
        /// <summary>
        /// Typed view of the object the base class holds, kept so the extra interface methods can
        /// call members of BLL.User.
        /// </summary>
        private readonly BLL.User bll;
        /// <summary>
        /// The base constructor runs before this body, so the cast reads baseBLL after the base has
        /// received the factory instance; any object that is not a BLL.User would make the cast
        /// throw InvalidCastException, and no caller would be created.
        /// </summary>
        public UserCaller() : base(BLLFactory<BLL.User>.Instance) { bll = (BLL.User)baseBLL; }
        /// <summary>
        /// Name and password go through as given, and whatever the business layer returns for a
        /// failed check reaches the caller unchanged.
        /// </summary>
        public UserInfo VerifyUser(string userName, string password) { return bll.VerifyUser(userName, password); }
    }

    /// <summary>机构服务（本地调用）</summary>
    public class OUCaller : BaseLocalService<OUInfo>, IOUService
    {
        private readonly BLL.OU bll;
        /// <summary>
        /// Same construction pattern as UserCaller; the typed field is what lets the OU-specific
        /// methods below compile.
        /// </summary>
        public OUCaller() : base(BLLFactory<BLL.OU>.Instance) { bll = (BLL.OU)baseBLL; }
        /// <summary>
        /// The user ID comes first and the OU ID second, matching BLL.OU; both are int, so swapped
        /// arguments still compile.
        /// </summary>
        public void AddUser(int userID, int ouID) { bll.AddUser(userID, ouID); }
        public List<OUInfo> GetOUsByRole(int roleID) { return bll.GetOUsByRole(roleID); }
        public List<OUInfo> GetOUsByUser(int userID) { return bll.GetOUsByUser(userID); }
        public bool OUInRole(int ouID, string roleName) { return bll.OUInRole(ouID, roleName); }
        /// <summary>
        /// Same argument order as AddUser, so an add and its matching remove take identical values.
        /// </summary>
        public void RemoveUser(int userID, int ouID) { bll.RemoveUser(userID, ouID); }
        public List<OUNodeInfo> GetTree() { return bll.GetTree(); }
        public List<OUNodeInfo> GetTreeByID(int mainOUID) { return bll.GetTreeByID(mainOUID); }
        public OUInfo GetTopGroup() { return bll.GetTopGroup(); }
        public List<OUInfo> GetAllCompany() { return bll.GetAllCompany(); }
        public List<OUInfo> GetGroupCompany() { return bll.GetGroupCompany(); }
        public List<OUNodeInfo> GetGroupCompanyTree() { return bll.GetGroupCompanyTree(); }
        public OUInfo FindByName(string name) { return bll.FindByName(name); }
        /// <summary>
        /// The id is typed object and is forwarded as is, so the business layer decides which key
        /// types it accepts.
        /// </summary>
        public bool SetDeletedFlag(object id) { return bll.SetDeletedFlag(id); }
        public List<OUInfo> GetAllOUsByParent(int parentId) { return bll.GetAllOUsByParent(parentId); }
        public string GetName(int id) { return bll.GetName(id); }
    }

    /// <summary>功能服务（本地调用）</summary>
    public class FunctionCaller : BaseLocalService<FunctionInfo>, IFunctionService
    {
        private readonly BLL.Function bll;
        /// <summary>
        /// Same pattern; the cast gives the role- and user-based lookups access to BLL.Function.
        /// </summary>
        public FunctionCaller() : base(BLLFactory<BLL.Function>.Instance) { bll = (BLL.Function)baseBLL; }
        /// <summary>
        /// roleIDs is one string passed through untouched, so its format is whatever BLL.Function
        /// expects.
        /// </summary>
        public List<FunctionInfo> GetFunctions(string roleIDs, string typeID) { return bll.GetFunctions(roleIDs, typeID); }
        public List<FunctionInfo> GetFunctionsByRole(int roleID) { return bll.GetFunctionsByRole(roleID); }
        public List<FunctionInfo> GetFunctionsByUser(int userID, string typeID) { return bll.GetFunctionsByUser(userID, typeID); }
        public List<FunctionNodeInfo> GetTree(string systemType) { return bll.GetTree(systemType); }
        public List<FunctionNodeInfo> GetTreeByID(string mainID) { return bll.GetTreeByID(mainID); }
        public List<FunctionNodeInfo> GetFunctionNodes(string roleIDs, string typeID) { return bll.GetFunctionNodes(roleIDs, typeID); }
        public List<FunctionNodeInfo> GetFunctionNodesByUser(int userID, string typeID) { return bll.GetFunctionNodesByUser(userID, typeID); }
    }

    /// <summary>菜单服务（本地调用）</summary>
    public class MenuCaller : BaseLocalService<MenuInfo>, IMenuService
    {
        private readonly BLL.Menu bll;
        /// <summary>
        /// Same pattern; the menu tree and top-menu queries need the concrete BLL.Menu type.
        /// </summary>
        public MenuCaller() : base(BLLFactory<BLL.Menu>.Instance) { bll = (BLL.Menu)baseBLL; }
        public List<MenuNodeInfo> GetTree(string systemType) { return bll.GetTree(systemType); }
        public List<MenuInfo> GetAllTree(string systemType) { return bll.GetAllTree(systemType); }
        public List<MenuInfo> GetTopMenu(string systemType) { return bll.GetTopMenu(systemType); }
        public List<MenuNodeInfo> GetTreeByID(string mainMenuID) { return bll.GetTreeByID(mainMenuID); }
        public List<MenuInfo> GetMenuByID(string pid) { return bll.GetMenuByID(pid); }
    }

    /// <summary>登录日志服务（本地调用）</summary>
    public class LoginLogCaller : BaseLocalService<LoginLogInfo>, ILoginLogService
    {
        private readonly BLL.LoginLog bll;
        public LoginLogCaller() : base(BLLFactory<BLL.LoginLog>.Instance) { bll = (BLL.LoginLog)baseBLL; }
        /// <summary>
        /// All five values keep their order; systemType, ip, macAddr and note are all strings, so a
        /// swapped argument compiles but reaches the wrong parameter.
        /// </summary>
        public void AddLoginLog(UserInfo info, string systemType, string ip, string macAddr, string note) { bll.AddLoginLog(info, systemType, ip, macAddr, note); }
        public List<LoginLogInfo> GetList(DateTime LastUpdated) { return bll.GetList(LastUpdated); }
        public void InsertOrUpdate(List<LoginLogInfo> infoList) { bll.InsertOrUpdate(infoList); }
        public void DeleteMonthLog() { bll.DeleteMonthLog(); }
        public LoginLogInfo GetLastLoginInfo(string userId) { return bll.GetLastLoginInfo(userId); }
    }

    /// <summary>IP 黑白名单服务（本地调用）</summary>
    public class BlackIPCaller : BaseLocalService<BlackIPInfo>, IBlackIPService
    {
        private readonly BLL.BlackIP bll;
        public BlackIPCaller() : base(BLLFactory<BLL.BlackIP>.Instance) { bll = (BLL.BlackIP)baseBLL; }
        public List<SimpleUserInfo> GetSimpleUserByBlackIP(string id) { return bll.GetSimpleUserByBlackIP(id); }
        /// <summary>
        /// Unlike OUCaller.AddUser, the second key here is a string, not an int.
        /// </summary>
        public void AddUser(int userID, string blackID) { bll.AddUser(userID, blackID); }
        public void RemoveUser(int userID, string blackID) { bll.RemoveUser(userID, blackID); }
        public List<BlackIPInfo> FindByUser(int userId, AuthrizeType type) { return bll.FindByUser(userId, type); }
        /// <summary>
        /// The boolean result comes straight from BLL.BlackIP, with no caching or extra check added
        /// at this layer.
        /// </summary>
        public bool ValidateIPAccess(string ipAddress, int userId) { return bll.ValidateIPAccess(ipAddress, userId); }
    }

    /// <summary>操作日志设置服务（本地调用）</summary>
    public class OperationLogSettingCaller : BaseLocalService<OperationLogSettingInfo>, IOperationLogSettingService
    {
        private readonly BLL.OperationLogSetting bll;
        /// <summary>
        /// Same pattern; the cast exposes the table-name lookups of BLL.OperationLogSetting.
        /// </summary>
        public OperationLogSettingCaller() : base(BLLFactory<BLL.OperationLogSetting>.Instance) { bll = (BLL.OperationLogSetting)baseBLL; }
        public bool IsTableNeedtoLog(string tablename) { return bll.IsTableNeedtoLog(tablename); }
        public OperationLogSettingInfo FindByTableName(string tablename) { return bll.FindByTableName(tablename); }
        public List<string> GetTableNames() { return bll.GetTableNames(); }
    }

    /// <summary>操作日志服务（本地调用）</summary>
    public class OperationLogCaller : BaseLocalService<OperationLogInfo>, IOperationLogService
    {
        /// <summary>
        /// The class declares no members of its own, so every IOperationLogService call is served
        /// by BaseLocalService, and no typed field is needed.
        /// </summary>
        public OperationLogCaller() : base(BLLFactory<BLL.OperationLog>.Instance) { }
    }
}
