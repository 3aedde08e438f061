/*
 * Client proxy for the city-list service that adds no operations of its own: the constructor names
 * the config file and endpoint, and CreateClient hands the base class a channel built from those
 * two fields.
 */
using System.ServiceModel;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Security.Entity;
using MELNEMEX.Security.Facade;

namespace MELNEMEX.Security.ServiceCaller
{
    /// <summary>
    /// 城市列表服务客户端
    /// </summary>
    public class CityListCaller :BaseWCFService<CityListInfo>,ICityListService
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public CityListCaller()
        {
            configurationPath = "BaseWcfConfig.config";
            // CreateSubClient reads these fields whenever a channel is built, so they must be set
            // before any call.
            endpointConfigurationName = "WSHttpBinding_ICityListService";

        }


        /// <summary>
        /// 服务基类的方法的重写
        /// </summary>
        /// <returns></returns>
        protected override IBaseService<CityListInfo> CreateClient()
        {
            return CreateSubClient();
        }
        private ICityListService CreateSubClient()
        {
            // A new channel object is made on each call rather than reused.
            CustomClientChannel<ICityListService> instance = new CustomClientChannel<ICityListService>(endpointConfigurationName, configurationPath);
            return instance.CreateChannel();
        }
    }
}
