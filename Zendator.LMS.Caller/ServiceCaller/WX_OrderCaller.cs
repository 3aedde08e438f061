/*
 * Provides channels for the WX order service. The constructor stores the config file and endpoint
 * name, and CreateClient asks CreateSubClient to build a channel from them.
 */
using MELNEMEX.Framework.ControlUtil;
using System.ServiceModel;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class WX_OrderCaller : BaseWCFService<WX_OrderInfo>, IWX_OrderService
    {
        public WX_OrderCaller()
        {
		    configurationPath = "WcfConfig.config";
		    endpointConfigurationName = "WSHttpBinding_IWX_OrderService";
        }
    	protected override IBaseService<WX_OrderInfo> CreateClient()
        {
        return this.CreateSubClient();
        }
        #region 代码生成-以下内容为UI自动生成

        private Zendator.LMS.Facade.IWX_OrderService CreateSubClient()
        {
        	// Every call constructs a new channel, so two CreateClient calls never share one
        	// proxy.
        	CustomClientChannel<Zendator.LMS.Facade.IWX_OrderService> channel = new CustomClientChannel<Zendator.LMS.Facade.IWX_OrderService>(endpointConfigurationName,configurationPath);
        	return channel.CreateChannel();
        }
        #endregion
    }
}
