/*
 * Client proxy for the login-log service: it records a login, fetches entries by a last-updated
 * time, does a bulk insert-or-update, deletes logs and reads a user's last login. Each method
 * builds its own channel from the constructor's endpoint settings and makes a single call through
 * the Using wrapper.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Security.Entity;
using MELNEMEX.Security.Facade;

namespace MELNEMEX.Security.ServiceCaller
{
    /// <summary>
    /// 用户登录日志服务客户端
    /// </summary>
    public class LoginLogCaller :BaseWCFService<LoginLogInfo>,ILoginLogService
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public LoginLogCaller()
        {
            configurationPath = "BaseWcfConfig.config";
            // These fields must be set before any method runs, because CreateSubClient reads them
            // for every channel.
            endpointConfigurationName = "WSHttpBinding_ILoginLogService";

        }


        /// <summary>
        /// 服务基类的方法的重写
        /// </summary>
        /// <returns></returns>
        protected override IBaseService<LoginLogInfo> CreateClient()
        {
            return CreateSubClient();
        }
        private ILoginLogService CreateSubClient()
        {
            CustomClientChannel<ILoginLogService> instance = new CustomClientChannel<ILoginLogService>(endpointConfigurationName, configurationPath);
            // A new channel is created per call and never reused.
            return instance.CreateChannel();
        }
        /// <summary>
        /// 添加用户登录日志
        /// </summary>
        public void AddLoginLog(MELNEMEX.Security.Entity.UserInfo info, string systemType, string ip, string macAddr, string note)
        {
            ILoginLogService service = CreateSubClient();
            ((ICommunicationObject)service).Using(client =>
            {
                // All five arguments are forwarded as given; no check is done on this side.
                service.AddLoginLog(info, systemType, ip, macAddr, note);
            });
            
        }
        public List<LoginLogInfo> GetList(DateTime LastUpdated)
        {
            List<LoginLogInfo> result = new List<LoginLogInfo>();
            ILoginLogService service = CreateSubClient();
            ((ICommunicationObject)service).Using(client =>
            {
                // LastUpdated is sent as-is; the list that comes back replaces the empty default,
                // including a null reply.
                result = service.GetList(LastUpdated);
            });
            return result;
        }
        public void InsertOrUpdate(List<LoginLogInfo> infoList)
        {
            ILoginLogService service = CreateSubClient();
            ((ICommunicationObject)service).Using(client =>
            {
                // The whole list goes across in one call; an empty or null list is still sent.
                service.InsertOrUpdate(infoList);
            });
        }
        public void DeleteMonthLog()
        {
            ILoginLogService service = CreateSubClient();
            ((ICommunicationObject)service).Using(client =>
            {
                // Takes no arguments, so what gets removed is decided by the service alone.
                service.DeleteMonthLog();
            });
        }

        public LoginLogInfo GetLastLoginInfo(string userId)
        {
            // Unlike the list methods, the default here is null, so callers must handle null both
            // from this default and from a null reply.
            LoginLogInfo result = null;
            ILoginLogService service = CreateSubClient();
            ((ICommunicationObject)service).Using(client =>
            {
                result = service.GetLastLoginInfo(userId);
            });
            return result;
        }
    }
}
