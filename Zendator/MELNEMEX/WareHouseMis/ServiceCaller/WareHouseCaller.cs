/*
 * WCF client proxy for warehouse-location operations: it implements IWareHouseService by calling a
 * remote service over a channel instead of running business logic in process. The constructor sets
 * the config file and endpoint name that CreateSubClient reads to build a CustomClientChannel.
 * CreateClient hands that same kind of channel to the generic base. GetMangedList, GetAllWareHouse
 * and GetWareHouse each make a new channel, make the single service call inside client.Using, and
 * return the list that call assigned.
 */
using System.Collections.Generic;
using System.ServiceModel;
using MELNEMEX.WareHouseMis.Entity;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Security.Entity;
using MELNEMEX.WareHouseMis.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;


namespace MELNEMEX.WareHouseMis.ServiceCaller
{
    /// <summary>
    /// 货位服务代理类
    /// </summary>
    public class WareHouseCaller : BaseWCFService<WareHouseInfo>, IWareHouseService
    {
        public WareHouseCaller()
            : base()
        {
            // Both values must be set before any channel is built, because CreateSubClient passes
            // them to CustomClientChannel.
            configurationPath = "WcfConfig.config";
            endpointConfigurationName = "WSHttpBinding_IWareHouseService";
        }

        protected override IBaseService<WareHouseInfo> CreateClient()
        {
            return CreateSubClient();
        }

        /// <summary>
        /// A new channel is built on every call and none is kept, so each method below gets its own
        /// proxy.
        /// </summary>
        private IWareHouseService CreateSubClient()
        {
            CustomClientChannel<IWareHouseService> channel = new CustomClientChannel<IWareHouseService>(endpointConfigurationName, configurationPath);
            return channel.CreateChannel();
        }

        public List<WareHouseInfo> GetMangedList(string manager)
        {
            // Starts as an empty list, so the method still returns a list if the call inside Using
            // never assigns one.
            List<WareHouseInfo> result = new List<WareHouseInfo>();
            IWareHouseService service = CreateSubClient();
            // The as-cast views the same proxy as an ICommunicationObject so that Using can be
            // called on it. GetAllWareHouse and GetWareHouse repeat this pattern.
            ICommunicationObject client = service as ICommunicationObject;

            client.Using(proxy =>
            {
                result = service.GetMangedList(manager);
            });

            return result;
        }
        public List<CListItem> GetAllWareHouse()
        {
            List<CListItem> result = new List<CListItem>();
            IWareHouseService service = CreateSubClient();
            ICommunicationObject client = service as ICommunicationObject;

            client.Using(proxy =>
            {
                result = service.GetAllWareHouse();
            });

            return result;
        }

        /// <summary>
        /// 根据登陆人员的信息获取其所管理的货位信息
        /// </summary>
        /// <param name="loginInfo"></param>
        /// <returns></returns>
        public List<CListItem> GetWareHouse(UserInfo loginInfo)
        {
            List<CListItem> result = new List<CListItem>();
            IWareHouseService service = CreateSubClient();
            ICommunicationObject client = service as ICommunicationObject;

            client.Using(proxy =>
            {
                result = service.GetWareHouse(loginInfo);
            });

            return result;
        }
    }
}
