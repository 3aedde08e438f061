/*
 * Creates WCF client channels for the city list sync service. The endpoint name and config file
 * are fixed in the constructor, and CreateClient delegates to CreateSubClient to build a channel
 * from them.
 */
using MELNEMEX.Framework.ControlUtil;
using System.ServiceModel;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class Syn_CityListCaller : BaseWCFService<Syn_CityListInfo>, ISyn_CityListService
    {
        public Syn_CityListCaller()
        {
		    configurationPath = "WcfConfig.config";
		    endpointConfigurationName = "WSHttpBinding_ISyn_CityListService";
        }
    	protected override IBaseService<Syn_CityListInfo> CreateClient()
        {
        return this.CreateSubClient();
        }
        #region 代码生成-以下内容为UI自动生成

        private Zendator.LMS.Facade.ISyn_CityListService CreateSubClient()
        {
        	// The endpoint name and config path are the only inputs to the channel wrapper, so
        	// both must already be set, which the constructor ensures.
        	CustomClientChannel<Zendator.LMS.Facade.ISyn_CityListService> channel = new CustomClientChannel<Zendator.LMS.Facade.ISyn_CityListService>(endpointConfigurationName,configurationPath);
        	return channel.CreateChannel();
        }
        #endregion
    
    }
}
