/*
 * Gives callers the line-main facade over WCF. The constructor names a config file and an
 * endpoint, and CreateClient hands the base class a new proxy built from those two values and
 * typed to the facade interface.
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
	/// LineMainCaller
	/// </summary>
    public class LineMainCaller : BaseWCFService<LineMainInfo>, ILineMainService
    {
                public LineMainCaller()
		{
			// Both inherited fields are read by CreateSubClient, so they must be set before any
			// proxy is made. The endpoint name has to match one declared in WcfConfig.config.
			configurationPath = "WcfConfig.config";
            endpointConfigurationName = "WSHttpBinding_ILineMainService"; 
		}
		
		protected override MELNEMEX.Framework.ControlUtil.Facade.IBaseService<LineMainInfo> CreateClient()
		{
			return CreateSubClient();
		}
		
		
		
		/// <summary>
		/// LineMainService
		/// </summary>
        private Zendator.LMS.Facade.ILineMainService CreateSubClient()
		{
			// A new channel factory is built on every call rather than being kept on the instance.
			var factory = new CustomClientChannel<Zendator.LMS.Facade.ILineMainService>(endpointConfigurationName, configurationPath);
			return factory.CreateChannel();
		} 		 

    } 
}
