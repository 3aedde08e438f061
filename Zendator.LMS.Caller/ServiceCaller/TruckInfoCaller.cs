/*
 * Serves the truck-info facade over WCF. The constructor picks the config file and the endpoint,
 * and CreateClient returns a new channel proxy built from that choice for the base class to use.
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
	/// TruckInfoCaller
	/// </summary>
    public class TruckInfoCaller : BaseWCFService<TruckInfoInfo>, ITruckInfoService
    {
                public TruckInfoCaller()
		{
			// The endpoint name must match an entry in WcfConfig.config, and it must be set before
			// CreateSubClient runs.
			configurationPath = "WcfConfig.config";
            endpointConfigurationName = "WSHttpBinding_ITruckInfoService"; 
		}
		
		/// <summary>
		/// Compiles because ITruckInfoService extends IBaseService&lt;TruckInfoInfo&gt;.
		/// </summary>
		protected override MELNEMEX.Framework.ControlUtil.Facade.IBaseService<TruckInfoInfo> CreateClient()
		{
			return CreateSubClient();
		}
		
		
		
		/// <summary>
		/// TruckInfoService
		/// </summary>
        private Zendator.LMS.Facade.ITruckInfoService CreateSubClient()
		{
			var factory = new CustomClientChannel<Zendator.LMS.Facade.ITruckInfoService>(endpointConfigurationName, configurationPath);
			return factory.CreateChannel();
		} 		 

    } 
}
