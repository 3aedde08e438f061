/*
 * Creates WCF client channels for the transfer account detail service. The constructor fixes the
 * config file and endpoint name, and CreateClient returns the new channel that CreateSubClient
 * builds from those two settings.
 */
using MELNEMEX.Framework.ControlUtil;
using System.ServiceModel;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class TransAcountDetailCaller : BaseWCFService<TransAcountDetailInfo>, ITransAcountDetailService
    {
        public TransAcountDetailCaller()
        {
		    configurationPath = "WcfConfig.config";
		    endpointConfigurationName = "WSHttpBinding_ITransAcountDetailService";
        }
    	protected override IBaseService<TransAcountDetailInfo> CreateClient()
        {
        return this.CreateSubClient();
        }
        #region 代码生成-以下内容为UI自动生成

        private Zendator.LMS.Facade.ITransAcountDetailService CreateSubClient()
        {
        	// The constructor must have set both fields before this runs; every call builds a new
        	// wrapper instead of reusing one.
        	CustomClientChannel<Zendator.LMS.Facade.ITransAcountDetailService> channel = new CustomClientChannel<Zendator.LMS.Facade.ITransAcountDetailService>(endpointConfigurationName,configurationPath);
        	return channel.CreateChannel();
        }
        #endregion
    
    }
}
