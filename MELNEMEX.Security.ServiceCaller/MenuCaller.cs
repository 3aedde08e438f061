/*
 * Client proxy for the menu service, returning menu trees, flat menu lists, top-level menus and
 * child menus for a given system type or parent ID. Each public method creates its own channel
 * with CreateSubClient, makes one remote call inside the Using wrapper and returns the reply
 * unchanged. The constructor's endpoint fields feed every channel, so they must be set before any
 * method runs.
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
    /// 菜单服务客户端
    /// </summary>
    public class MenuCaller :BaseWCFService<MenuInfo>,IMenuService
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public MenuCaller()
        {
            configurationPath = "BaseWcfConfig.config";
            // CreateSubClient reads these two values every time it builds a channel.
            endpointConfigurationName = "WSHttpBinding_IMenuService";

        }


        /// <summary>
        /// 服务基类的方法的重写
        /// </summary>
        /// <returns></returns>
        protected override IBaseService<MenuInfo> CreateClient()
        {
            // The menu channel is passed up as IBaseService<MenuInfo>, so base operations share
            // this endpoint.
            return CreateSubClient();
        }
        private IMenuService CreateSubClient()
        {
            // A new channel object is built for each call; none is cached.
            CustomClientChannel<IMenuService> instance = new CustomClientChannel<IMenuService>(endpointConfigurationName, configurationPath);
            return instance.CreateChannel();
        }
        /// <summary>
        /// 生成菜单树
        /// </summary>
        public System.Collections.Generic.List<MELNEMEX.Security.Entity.MenuNodeInfo> GetTree(string systemType)
        {
            // Returns MenuNodeInfo items; result is replaced wholesale by the reply, so a null
            // reply comes back as null.
            List<MenuNodeInfo> result = new List<MenuNodeInfo>();
            IMenuService service = CreateSubClient();
            ((ICommunicationObject)service).Using(client =>
            {
                result = service.GetTree(systemType);
            });
            return result;
        }

        /// <summary>
        /// 生成菜单列表
        /// </summary>
        public System.Collections.Generic.List<MELNEMEX.Security.Entity.MenuInfo> GetAllTree(string systemType)
        {
            // Despite the name, the result is a flat list of MenuInfo, not the node type that
            // GetTree returns.
            List<MenuInfo> result = new List<MenuInfo>();
            IMenuService service = CreateSubClient();
            ((ICommunicationObject)service).Using(client =>
            {
                result = service.GetAllTree(systemType);
            });
            return result;
            
        }
        /// <summary>
        /// 获取顶级菜单
        /// </summary>
        public List<MenuInfo> GetTopMenu(string systemType)
        {
            // Same flat MenuInfo list type as GetAllTree, filtered by the same systemType
            // argument.
            List<MenuInfo> result = new List<MenuInfo>();
            IMenuService service = CreateSubClient();
            ((ICommunicationObject)service).Using(client =>
            {
                result = service.GetTopMenu(systemType);
            });
            return result;
        }
        /// <summary>
        /// 获取树型结构Tree
        /// </summary>
        public List<MenuNodeInfo> GetTreeByID(string mainMenuID)
        {
            // Keyed by a menu ID string instead of a system type; returns node objects like
            // GetTree.
            List<MenuNodeInfo> result = new List<MenuNodeInfo>();
            IMenuService service = CreateSubClient();
            ((ICommunicationObject)service).Using(client =>
            {
                result = service.GetTreeByID(mainMenuID);
            });
            return result;
            
        }
        /// <summary>
        /// 获取子列表
        /// </summary>
        public List<MenuInfo> GetMenuByID(string pid)
        {
            // pid is forwarded as a string with no null or empty check on this side.
            List<MenuInfo> result = new List<MenuInfo>();
            IMenuService service = CreateSubClient();
            ((ICommunicationObject)service).Using(client =>
            {
                result = service.GetMenuByID(pid);
            });
            return result;

        }

    }
}
