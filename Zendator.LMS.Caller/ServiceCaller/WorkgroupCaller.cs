/*
 * Gives the workgroup facade a WCF client. The endpoint configured in the constructor is read by
 * CreateSubClient to build a channel, which CreateClient passes to the base class as its generic
 * service.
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
	/// WorkgroupCaller
	/// </summary>
    public class WorkgroupCaller : BaseWCFService<WorkgroupInfo>, IWorkgroupService
    {
                public WorkgroupCaller()
		{
			// CreateSubClient reads these fields on every call, so they must be assigned before
			// any proxy is made.
			configurationPath = "WcfConfig.config";
            endpointConfigurationName = "WSHttpBinding_IWorkgroupService"; 
		}
		
		protected override MELNEMEX.Framework.ControlUtil.Facade.IBaseService<WorkgroupInfo> CreateClient()
		{
			return CreateSubClient();
		}
		
		
		
		/// <summary>
		/// WorkgroupService
		/// </summary>
        private Zendator.LMS.Facade.IWorkgroupService CreateSubClient()
		{
			// A new factory and channel are created per call instead of being reused.
			var factory = new CustomClientChannel<Zendator.LMS.Facade.IWorkgroupService>(endpointConfigurationName, configurationPath);
			return factory.CreateChannel();
		} 		 

    } 
}
