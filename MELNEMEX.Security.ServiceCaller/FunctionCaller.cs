/*
 * Client proxy for the function-point service, which returns flat function lists and function node
 * lists keyed by role, user, type string or parent ID. Every public method opens its own typed
 * channel through CreateSubClient, runs one remote call inside the Using wrapper and passes back
 * the reply unchanged. The endpoint fields set in the constructor must be in place first, because
 * every channel is built from them.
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
    /// 功能点服务客户端
    /// </summary>
    public class FunctionCaller :BaseWCFService<FunctionInfo>,IFunctionService
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FunctionCaller()
        {
            configurationPath = "BaseWcfConfig.config";
            // These two values are read again each time CreateSubClient builds a channel.
            endpointConfigurationName = "WSHttpBinding_IFunctionService";

        }


        /// <summary>
        /// 服务基类的方法的重写
        /// </summary>
        /// <returns></returns>
        protected override IBaseService<FunctionInfo> CreateClient()
        {
            // Returning the subtype lets the base class reach the same endpoint as the methods
            // below.
            return CreateSubClient();
        }
        private IFunctionService CreateSubClient()
        {
            // A fresh channel object is made per call; no channel is kept between methods.
            CustomClientChannel<IFunctionService> instance = new CustomClientChannel<IFunctionService>(endpointConfigurationName,configurationPath);
            return instance.CreateChannel();
        }
        /// <summary>
        /// 根据角色、子系统类型获取的功能点详细信息
        /// </summary>
        public System.Collections.Generic.List<MELNEMEX.Security.Entity.FunctionInfo> GetFunctions(string roleIDs, string typeID)
        {
            // roleIDs arrives as one string and is not split or checked here. result starts empty
            // but is overwritten by the reply, so a null reply reaches the caller as null.
            List<FunctionInfo> result = new List<FunctionInfo>();
            IFunctionService service = CreateSubClient();
            ((ICommunicationObject)service).Using(client => {
                result = service.GetFunctions(roleIDs,typeID);
            });
            return result;

        }
        /// <summary>
        /// 通过角色Id获取功能点详细信息列表
        /// </summary>
        public List<FunctionInfo> GetFunctionsByRole(int roleID)
        {
            // Same pattern as GetFunctions, but keyed by a single integer role ID.
            List<FunctionInfo> result = new List<FunctionInfo>();
            IFunctionService service = CreateSubClient();
            ((ICommunicationObject)service).Using(client =>
            {
                result = service.GetFunctionsByRole(roleID);
            });
            return result;
            
        }
        /// <summary>
        /// 通过用户ID获取功能点详细信息列表
        /// </summary>
        public List<FunctionInfo> GetFunctionsByUser(int userID, string typeID)
        {
            // Looks up by user ID instead of role; typeID is forwarded unchanged.
            List<FunctionInfo> result = new List<FunctionInfo>();
            IFunctionService service = CreateSubClient();
            ((ICommunicationObject)service).Using(client =>
            {
                result = service.GetFunctionsByUser(userID, typeID);
            });
            return result;
        }
        /// <summary>
        /// 根据系统类型获取的功能点树
        /// </summary>
        public System.Collections.Generic.List<MELNEMEX.Security.Entity.FunctionNodeInfo> GetTree(string systemType)
        {
            // Returns FunctionNodeInfo rather than FunctionInfo; the list is passed back exactly
            // as the service sent it, with no reshaping on this side.
            List<FunctionNodeInfo> result = new List<FunctionNodeInfo>();
            IFunctionService service = CreateSubClient();
            ((ICommunicationObject)service).Using(client =>
            {
                result = service.GetTree(systemType);
            });
            return result;

        }
        /// <summary>
        /// 获取树型结构Tree
        /// </summary>
        public List<FunctionNodeInfo> GetTreeByID(string mainID)
        {
            // mainID is passed through as a string with no check for null or empty values.
            List<FunctionNodeInfo> result = new List<FunctionNodeInfo>();
            IFunctionService service = CreateSubClient();
            ((ICommunicationObject)service).Using(client =>
            {
                result = service.GetTreeByID(mainID);
            });
            return result;

        }

        public List<FunctionNodeInfo> GetFunctionNodes(string roleIDs, string typeID)
        {
            // Node-list counterpart of GetFunctions, taking the same roleIDs and typeID arguments.
            List<FunctionNodeInfo> result = new List<FunctionNodeInfo>();
            IFunctionService service = CreateSubClient();
            ((ICommunicationObject)service).Using(client =>
            {
                result = service.GetFunctionNodes(roleIDs, typeID);
            });
            return result;
        }

        public List<FunctionNodeInfo> GetFunctionNodesByUser(int userID, string typeID)
        {
            // Node-list counterpart of GetFunctionsByUser.
            List<FunctionNodeInfo> result = new List<FunctionNodeInfo>();
            IFunctionService service = CreateSubClient();
            ((ICommunicationObject)service).Using(client =>
            {
                result = service.GetFunctionNodesByUser(userID, typeID);
            });
            return result;

        }
    }
}
