/*
 * Client-side proxy for the black-IP service. Each public method builds a fresh typed channel from
 * the endpoint set in the constructor, makes exactly one remote call inside the Using wrapper on
 * that channel's ICommunicationObject, and returns the service's reply. CreateClient gives the
 * base class the same kind of channel, so inherited operations use the same endpoint.
 */
using System.Collections.Generic;
using System.ServiceModel;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Security.Entity;
using MELNEMEX.Security.Facade;

namespace MELNEMEX.Security.ServiceCaller
{
    /// <summary>
    /// 黑名单服务客户端
    /// </summary>
    public class BlackIPCaller :BaseWCFService<BlackIPInfo>,IBlackIPService
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public BlackIPCaller()
        {
            // Both inherited fields must hold values before any call, because CreateSubClient
            // reads them every time it builds a channel.
            configurationPath = "BaseWcfConfig.config";
            endpointConfigurationName = "WSHttpBinding_IBlackIPService";

        }


        /// <summary>
        /// 服务基类的方法的重写
        /// </summary>
        /// <returns></returns>
        protected override IBaseService<BlackIPInfo> CreateClient()
        {
            // IBlackIPService converts to IBaseService<BlackIPInfo> with no cast, so the base
            // class receives the full service channel.
            return CreateSubClient();
        }
        private IBlackIPService CreateSubClient()
        {
            // A new channel object is built on every call, so nothing is cached or shared between
            // methods and each call stands alone.
            CustomClientChannel<IBlackIPService> instance = new CustomClientChannel<IBlackIPService>(endpointConfigurationName, configurationPath);
            return instance.CreateChannel();
        }

      
        public System.Collections.Generic.List<MELNEMEX.Security.Entity.SimpleUserInfo> GetSimpleUserByBlackIP(string id)
        {
            // result starts as an empty list but is replaced by the service's reply inside the
            // lambda, so a null reply reaches the caller as null.
            List<SimpleUserInfo> result = new List<SimpleUserInfo>();
            IBlackIPService service = CreateSubClient();
            ((ICommunicationObject)service).Using(client =>
            {
                // The lambda ignores its client parameter and uses the captured service, which is
                // the same channel object.
                result = service.GetSimpleUserByBlackIP(id);
            });
            return result;
            
        }
        public void AddUser(int userID, string blackID)
        {
            IBlackIPService service = CreateSubClient();
            ((ICommunicationObject)service).Using(client =>
            {
                service.AddUser(userID, blackID);
            });
        }
        public void RemoveUser(int userID, string blackID)
        {
            IBlackIPService service = CreateSubClient();
            ((ICommunicationObject)service).Using(client =>
            {
                service.RemoveUser(userID, blackID);
            });
        }
        public System.Collections.Generic.List<MELNEMEX.Security.Entity.BlackIPInfo> FindByUser(int userId, MELNEMEX.Security.Entity.AuthrizeType type)
        {
            List<BlackIPInfo> result = new List<BlackIPInfo>();
            IBlackIPService service = CreateSubClient();
            ((ICommunicationObject)service).Using(client =>
            {
                result = service.FindByUser(userId, type);
            });
            return result;
        }
        /// <summary>
        /// 验证登录地址
        /// </summary>
        public bool ValidateIPAccess(string ipAddress, int userId)
        {
            bool result = false;
            IBlackIPService service = CreateSubClient();
            ((ICommunicationObject)service).Using(client => {
                // false is only the starting value; the service's answer replaces it.
                result = service.ValidateIPAccess(ipAddress, userId);
            });
            return result;

        }

    }
}
