/*
 * Provides the SMS-config facade as a WCF client. The inherited configuration fields set in the
 * constructor decide which endpoint CreateSubClient builds its channel from, and CreateClient
 * passes that channel to the base class.
 */
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;

namespace Zendator.LMS.ServiceCaller
{	
	/// <summary>
	/// SMSConfigCaller
	/// </summary>
    public class SMSConfigCaller : BaseWCFService<SMSConfigInfo>, ISMSConfigService
    {
                public SMSConfigCaller()
		{
			// These values must be set here, before any base call asks for a client, because the
			// factory below reads them.
			configurationPath = "WcfConfig.config";
            endpointConfigurationName = "WSHttpBinding_ISMSConfigService"; 
		}
		
		/// <summary>
		/// Returns the facade proxy as IBaseService&lt;SMSConfigInfo&gt;, which the facade
		/// interface extends.
		/// </summary>
		protected override MELNEMEX.Framework.ControlUtil.Facade.IBaseService<SMSConfigInfo> CreateClient()
		{
			return CreateSubClient();
		}
		
		
		
		/// <summary>
		/// SMSConfigService
		/// </summary>
        private Zendator.LMS.Facade.ISMSConfigService CreateSubClient()
		{
			// Each call creates its own factory and channel.
			var factory = new CustomClientChannel<Zendator.LMS.Facade.ISMSConfigService>(endpointConfigurationName, configurationPath);
			return factory.CreateChannel();
		} 		 

    } 
}
