/*
 * Client proxy factory for the third allocation service. The constructor sets the config file and
 * endpoint name, and each CreateClient call yields a new channel built by CreateSubClient from
 * those settings.
 */
using MELNEMEX.Framework.ControlUtil;
using System.ServiceModel;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class ThirdAllocationCaller : BaseWCFService<ThirdAllocationInfo>, IThirdAllocationService
    {
        public ThirdAllocationCaller()
        {
		    configurationPath = "WcfConfig.config";
		    endpointConfigurationName = "WSHttpBinding_IThirdAllocationService";
        }
    	protected override IBaseService<ThirdAllocationInfo> CreateClient()
        {
        return this.CreateSubClient();
        }
        #region 代码生成-以下内容为UI自动生成

        private Zendator.LMS.Facade.IThirdAllocationService CreateSubClient()
        {
        	// A new CustomClientChannel is created per call, so repeated CreateClient calls never
        	// share one channel object.
        	CustomClientChannel<Zendator.LMS.Facade.IThirdAllocationService> channel = new CustomClientChannel<Zendator.LMS.Facade.IThirdAllocationService>(endpointConfigurationName,configurationPath);
        	return channel.CreateChannel();
        }
        #endregion
    }
}
