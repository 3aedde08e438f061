/*
 * Builds channels for the XXF putout service. The constructor stores the config file and endpoint
 * name, and each CreateClient call returns a new channel that CreateSubClient makes from those
 * values.
 */
using MELNEMEX.Framework.ControlUtil;
using System.ServiceModel;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class XXFPutoutCaller : BaseWCFService<XXFPutoutInfo>, IXXFPutoutService
    {
        public XXFPutoutCaller()
        {
		    configurationPath = "WcfConfig.config";
		    endpointConfigurationName = "WSHttpBinding_IXXFPutoutService";
        }
    	protected override IBaseService<XXFPutoutInfo> CreateClient()
        {
        return this.CreateSubClient();
        }
        #region 代码生成-以下内容为UI自动生成

        private Zendator.LMS.Facade.IXXFPutoutService CreateSubClient()
        {
        	// The endpoint name and config path must be set before this runs; the channel is
        	// created fresh and is not kept.
        	CustomClientChannel<Zendator.LMS.Facade.IXXFPutoutService> channel = new CustomClientChannel<Zendator.LMS.Facade.IXXFPutoutService>(endpointConfigurationName,configurationPath);
        	return channel.CreateChannel();
        }
        #endregion
    }
}
