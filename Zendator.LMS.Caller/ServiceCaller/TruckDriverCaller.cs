/*
 * Gives callers the truck-driver facade through a WCF proxy. The endpoint chosen in the
 * constructor is turned into a channel by CreateSubClient, and CreateClient returns that channel
 * to the base class as its generic service.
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
	/// TruckDriverCaller
	/// </summary>
    public class TruckDriverCaller : BaseWCFService<TruckDriverInfo>, ITruckDriverService
    {
                public TruckDriverCaller()
		{
			// These two inherited values select the config file and the endpoint that every proxy
			// for this class is built from.
			configurationPath = "WcfConfig.config";
            endpointConfigurationName = "WSHttpBinding_ITruckDriverService"; 
		}
		
		protected override MELNEMEX.Framework.ControlUtil.Facade.IBaseService<TruckDriverInfo> CreateClient()
		{
			return CreateSubClient();
		}
		
		
		
		/// <summary>
		/// TruckDriverService
		/// </summary>
        private Zendator.LMS.Facade.ITruckDriverService CreateSubClient()
		{
			// No factory is cached: each call builds one and returns a new channel from it.
			var factory = new CustomClientChannel<Zendator.LMS.Facade.ITruckDriverService>(endpointConfigurationName, configurationPath);
			return factory.CreateChannel();
		} 		 

    } 
}
