/*
 * Builds channels for the TmpEName service. The constructor stores the config file and endpoint
 * name, and CreateClient delegates to CreateSubClient to build a channel from them.
 */
using MELNEMEX.Framework.ControlUtil;
using System.ServiceModel;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class TmpENameCaller : BaseWCFService<TmpENameInfo>, ITmpENameService
    {
        public TmpENameCaller()
        {
		    configurationPath = "WcfConfig.config";
		    endpointConfigurationName = "WSHttpBinding_ITmpENameService";
        }
    	protected override IBaseService<TmpENameInfo> CreateClient()
        {
        return this.CreateSubClient();
        }
        #region 代码生成-以下内容为UI自动生成

        private Zendator.LMS.Facade.ITmpENameService CreateSubClient()
        {
        	// Each call constructs its own wrapper and channel, so callers that request a client
        	// twice get two independent proxies.
        	CustomClientChannel<Zendator.LMS.Facade.ITmpENameService> channel = new CustomClientChannel<Zendator.LMS.Facade.ITmpENameService>(endpointConfigurationName,configurationPath);
        	return channel.CreateChannel();
        }
        #endregion
    }
}
