/*
 * Builds WCF channels for the third fee-back CZ service. The constructor sets the config file and
 * endpoint name, and CreateClient forwards to CreateSubClient, which turns them into a channel
 * typed as the facade interface.
 */
using MELNEMEX.Framework.ControlUtil;
using System.ServiceModel;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class ThirdFeeBack_CZCaller : BaseWCFService<ThirdFeeBack_CZInfo>, IThirdFeeBack_CZService
    {
        public ThirdFeeBack_CZCaller()
        {
		    configurationPath = "WcfConfig.config";
		    endpointConfigurationName = "WSHttpBinding_IThirdFeeBack_CZService";
        }
    	protected override IBaseService<ThirdFeeBack_CZInfo> CreateClient()
        {
        return this.CreateSubClient();
        }
        #region 代码生成-以下内容为UI自动生成

        private Zendator.LMS.Facade.IThirdFeeBack_CZService CreateSubClient()
        {
        	// This reads the fields set in the constructor, so it relies on the constructor having
        	// run first; a new channel is built on every call.
        	CustomClientChannel<Zendator.LMS.Facade.IThirdFeeBack_CZService> channel = new CustomClientChannel<Zendator.LMS.Facade.IThirdFeeBack_CZService>(endpointConfigurationName,configurationPath);
        	return channel.CreateChannel();
        }
        #endregion
    }
}
