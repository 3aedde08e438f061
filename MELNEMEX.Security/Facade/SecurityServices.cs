/*
 * Defines the WCF service contracts for the security module, one per entity. Each contract extends
 * the generic IBaseService for common operations and adds that entity's own queries as operations.
 * Parameters and results are the DataContract entities, so node types travel with their Children
 * lists and a whole tree crosses the wire at once. Most operations mirror the public business
 * method of the same name and arguments.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.Security.Facade
{
    /// <summary>
    /// 用户服务
    /// </summary>
    [ServiceContract]
    public interface IUserService : IBaseService<UserInfo>
    {
        /// <summary>
        /// 校验账号和密码；账号不存在、已删除、已过期或密码不对时返回 null
        /// </summary>
        [OperationContract] UserInfo VerifyUser(string userName, string password);
    }

    /// <summary>
    /// 机构服务
    /// </summary>
    [ServiceContract]
    public interface IOUService : IBaseService<OUInfo>
    {
        /// <summary>
        /// Arguments are ordered user first, then unit; repeated calls keep a single link.
        /// </summary>
        [OperationContract] void AddUser(int userID, int ouID);
        [OperationContract] List<OUInfo> GetOUsByRole(int roleID);
        [OperationContract] List<OUInfo> GetOUsByUser(int userID);
        [OperationContract] bool OUInRole(int ouID, string roleName);
        [OperationContract] void RemoveUser(int userID, int ouID);
        /// <summary>
        /// Returns only the root units, each carrying its descendants in Children.
        /// </summary>
        [OperationContract] List<OUNodeInfo> GetTree();
        [OperationContract] List<OUNodeInfo> GetTreeByID(int mainOUID);
        /// <summary>
        /// Returns null only when there are no units at all.
        /// </summary>
        [OperationContract] OUInfo GetTopGroup();
        [OperationContract] List<OUInfo> GetAllCompany();
        [OperationContract] List<OUInfo> GetGroupCompany();
        [OperationContract] List<OUNodeInfo> GetGroupCompanyTree();
        [OperationContract] OUInfo FindByName(string name);
        /// <summary>
        /// True only when a row was updated.
        /// </summary>
        [OperationContract] bool SetDeletedFlag(object id);
        [OperationContract] List<OUInfo> GetAllOUsByParent(int parentId);
        [OperationContract] string GetName(int id);
    }

    /// <summary>
    /// 功能（权限）服务
    /// </summary>
    [ServiceContract]
    public interface IFunctionService : IBaseService<FunctionInfo>
    {
        /// <summary>
        /// roleIDs is comma-separated text such as "1,4"; entries that are not integers are
        /// ignored, and if none is valid the result is an empty list.
        /// </summary>
        [OperationContract] List<FunctionInfo> GetFunctions(string roleIDs, string typeID);
        [OperationContract] List<FunctionInfo> GetFunctionsByRole(int roleID);
        [OperationContract] List<FunctionInfo> GetFunctionsByUser(int userID, string typeID);
        [OperationContract] List<FunctionNodeInfo> GetTree(string systemType);
        /// <summary>
        /// mainID is compared with the text of each ID after trimming.
        /// </summary>
        [OperationContract] List<FunctionNodeInfo> GetTreeByID(string mainID);
        [OperationContract] List<FunctionNodeInfo> GetFunctionNodes(string roleIDs, string typeID);
        [OperationContract] List<FunctionNodeInfo> GetFunctionNodesByUser(int userID, string typeID);
    }

    /// <summary>
    /// 菜单服务
    /// </summary>
    [ServiceContract]
    public interface IMenuService : IBaseService<MenuInfo>
    {
        [OperationContract] List<MenuNodeInfo> GetTree(string systemType);
        /// <summary>
        /// A depth-first flattened list in which each parent comes before its children.
        /// </summary>
        [OperationContract] List<MenuInfo> GetAllTree(string systemType);
        [OperationContract] List<MenuInfo> GetTopMenu(string systemType);
        [OperationContract] List<MenuNodeInfo> GetTreeByID(string mainMenuID);
        /// <summary>
        /// pid selects direct children only.
        /// </summary>
        [OperationContract] List<MenuInfo> GetMenuByID(string pid);
    }

    /// <summary>
    /// 登录日志服务
    /// </summary>
    [ServiceContract]
    public interface ILoginLogService : IBaseService<LoginLogInfo>
    {
        [OperationContract] void AddLoginLog(UserInfo info, string systemType, string ip, string macAddr, string note);
        /// <summary>
        /// Returns logs newer than the given time, oldest first.
        /// </summary>
        [OperationContract] List<LoginLogInfo> GetList(DateTime LastUpdated);
        [OperationContract] void InsertOrUpdate(List<LoginLogInfo> infoList);
        /// <summary>
        /// Removes login logs older than one month before the server's current time.
        /// </summary>
        [OperationContract] void DeleteMonthLog();
        [OperationContract] LoginLogInfo GetLastLoginInfo(string userId);
    }

    /// <summary>
    /// IP 黑白名单服务
    /// </summary>
    [ServiceContract]
    public interface IBlackIPService : IBaseService<BlackIPInfo>
    {
        /// <summary>
        /// The IP list ID is passed as text here, while the user ID is an int.
        /// </summary>
        [OperationContract] List<SimpleUserInfo> GetSimpleUserByBlackIP(string id);
        [OperationContract] void AddUser(int userID, string blackID);
        [OperationContract] void RemoveUser(int userID, string blackID);
        /// <summary>
        /// type selects black or white entries, using the numbers defined in AuthrizeType.
        /// </summary>
        [OperationContract] List<BlackIPInfo> FindByUser(int userId, AuthrizeType type);
        [OperationContract] bool ValidateIPAccess(string ipAddress, int userId);
    }

    /// <summary>
    /// 操作日志设置服务
    /// </summary>
    [ServiceContract]
    public interface IOperationLogSettingService : IBaseService<OperationLogSettingInfo>
    {
        /// <summary>
        /// True only when the table's setting is not forbidden and at least one operation flag is
        /// on.
        /// </summary>
        [OperationContract] bool IsTableNeedtoLog(string tablename);
        [OperationContract] OperationLogSettingInfo FindByTableName(string tablename);
        /// <summary>
        /// Lists base tables outside the excluded system schemas, in alphabetical order.
        /// </summary>
        [OperationContract] List<string> GetTableNames();
    }

    /// <summary>
    /// 操作日志服务
    /// </summary>
    [ServiceContract]
    public interface IOperationLogService : IBaseService<OperationLogInfo>
    {
    }
}

namespace MELNEMEX.Security.Facade
{
    /// <summary>
    /// 城市列表服务（只有通用操作；只有 WCF 调用类）
    /// </summary>
    [ServiceContract]
    public interface ICityListService : IBaseService<CityListInfo>
    {
    }
}
