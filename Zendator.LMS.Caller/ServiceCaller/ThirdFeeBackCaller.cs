/*
 * Provides channels for the third fee-back service. The constructor stores the config file and
 * endpoint name, which CreateSubClient later reads when CreateClient asks for a new channel.
 */
using MELNEMEX.Framework.ControlUtil;
using System.ServiceModel;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class ThirdFeeBackCaller : BaseWCFService<ThirdFeeBackInfo>, IThirdFeeBackService
    {
        public ThirdFeeBackCaller()
        {
		    configurationPath = "WcfConfig.config";
		    endpointConfigurationName = "WSHttpBinding_IThirdFeeBackService";
        }
    	protected override IBaseService<ThirdFeeBackInfo> CreateClient()
        {
        return this.CreateSubClient();
        }
        #region 代码生成-以下内容为UI自动生成

        private Zendator.LMS.Facade.IThirdFeeBackService CreateSubClient()
        {
        	// Nothing is cached here, so every request builds a fresh wrapper and channel from the
        	// two stored settings.
        	CustomClientChannel<Zendator.LMS.Facade.IThirdFeeBackService> channel = new CustomClientChannel<Zendator.LMS.Facade.IThirdFeeBackService>(endpointConfigurationName,configurationPath);
        	return channel.CreateChannel();
        }
        #endregion
    }
}
