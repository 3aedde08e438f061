/*
 * Supplies channels for the third HK modification service. The constructor fixes the config file
 * and endpoint name, and CreateClient hands back a channel that CreateSubClient builds from those
 * values.
 */
using MELNEMEX.Framework.ControlUtil;
using System.ServiceModel;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class ThirdModifyHKCaller : BaseWCFService<ThirdModifyHKInfo>, IThirdModifyHKService
    {
        public ThirdModifyHKCaller()
        {
		    configurationPath = "WcfConfig.config";
		    endpointConfigurationName = "WSHttpBinding_IThirdModifyHKService";
        }
    	protected override IBaseService<ThirdModifyHKInfo> CreateClient()
        {
        return this.CreateSubClient();
        }
        #region 代码生成-以下内容为UI自动生成

        private Zendator.LMS.Facade.IThirdModifyHKService CreateSubClient()
        {
        	// The stored endpoint name and config path go straight into a new channel wrapper on
        	// each call, so no channel is shared between calls.
        	CustomClientChannel<Zendator.LMS.Facade.IThirdModifyHKService> channel = new CustomClientChannel<Zendator.LMS.Facade.IThirdModifyHKService>(endpointConfigurationName,configurationPath);
        	return channel.CreateChannel();
        }
        #endregion
    }
}
