/*
 * Supplies channels for the SWYJSet service. The constructor records the config file and endpoint
 * name, and CreateClient returns a channel that CreateSubClient builds from those two values.
 */
using MELNEMEX.Framework.ControlUtil;
using System.ServiceModel;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class SWYJSetCaller : BaseWCFService<SWYJSetInfo>, ISWYJSetService
    {
        public SWYJSetCaller()
        {
		    configurationPath = "WcfConfig.config";
		    endpointConfigurationName = "WSHttpBinding_ISWYJSetService";
        }
    	protected override IBaseService<SWYJSetInfo> CreateClient()
        {
        return this.CreateSubClient();
        }
        #region 代码生成-以下内容为UI自动生成

        private Zendator.LMS.Facade.ISWYJSetService CreateSubClient()
        {
        	// Each call makes a fresh channel typed as the facade interface, which CreateClient
        	// passes back as the base-service contract; no instance is reused.
        	CustomClientChannel<Zendator.LMS.Facade.ISWYJSetService> channel = new CustomClientChannel<Zendator.LMS.Facade.ISWYJSetService>(endpointConfigurationName,configurationPath);
        	return channel.CreateChannel();
        }
        #endregion
    }
}
