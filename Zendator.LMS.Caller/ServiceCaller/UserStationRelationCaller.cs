/*
 * Builds WCF channels for the user station relation service. The constructor records the config
 * file and endpoint name, and CreateClient forwards to CreateSubClient, which makes a fresh
 * channel from them on every call.
 */
using MELNEMEX.Framework.ControlUtil;
using System.ServiceModel;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class UserStationRelationCaller : BaseWCFService<UserStationRelationInfo>, IUserStationRelationService
    {
        public UserStationRelationCaller()
        {
		    configurationPath = "WcfConfig.config";
		    endpointConfigurationName = "WSHttpBinding_IUserStationRelationService";
        }
    	protected override IBaseService<UserStationRelationInfo> CreateClient()
        {
        return this.CreateSubClient();
        }
        #region 代码生成-以下内容为UI自动生成

        private Zendator.LMS.Facade.IUserStationRelationService CreateSubClient()
        {
        	// Both settings must already be assigned, which the constructor guarantees; nothing is
        	// stored between calls.
        	CustomClientChannel<Zendator.LMS.Facade.IUserStationRelationService> channel = new CustomClientChannel<Zendator.LMS.Facade.IUserStationRelationService>(endpointConfigurationName,configurationPath);
        	return channel.CreateChannel();
        }
        #endregion
    }
}
