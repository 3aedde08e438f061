/*
 * Calls the system-config facade over WCF. CreateClient supplies the base class with a proxy built
 * from the endpoint set in the constructor, and GetSysConfigMList opens its own proxy for a single
 * call. It returns the list that the remote service sends back.
 */
using System.Collections.Generic;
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
	/// SysConfigCaller
	/// </summary>
    public class SysConfigCaller : BaseWCFService<SysConfigInfo>, ISysConfigService
    {
                public SysConfigCaller()
		{
			// Both fields are read by every CreateSubClient call, so they need to be in place
			// before the first request.
			configurationPath = "WcfConfig.config";
            endpointConfigurationName = "WSHttpBinding_ISysConfigService"; 
		}
		
		protected override MELNEMEX.Framework.ControlUtil.Facade.IBaseService<SysConfigInfo> CreateClient()
		{
			return CreateSubClient();
		}
		
		
		
		/// <summary>
		/// SysConfigService
		/// </summary>
        private Zendator.LMS.Facade.ISysConfigService CreateSubClient()
		{
			var factory = new CustomClientChannel<Zendator.LMS.Facade.ISysConfigService>(endpointConfigurationName, configurationPath);
			return factory.CreateChannel();
		}		 

        #region ISysConfigService 成员

        public CListItem[] GetSysConfigList(string ConName)
        {
            return new CListItem[] { new CListItem("", "") };
        }

        public List<SysConfigInfo> GetSysConfigMList(string ConName)
        {
            // The result stays an empty list unless the service call inside the Using block
            // assigns the remote result.
            List<SysConfigInfo> result = new List<SysConfigInfo>();
            // This proxy is separate from the one CreateClient supplies and serves only this call.
            var service = CreateSubClient();
            ICommunicationObject client = service as ICommunicationObject;
            // The framework's Using helper runs on the proxy's ICommunicationObject view. The
            // lambda ignores its parameter and calls the captured facade variable.
            client.Using(client1 =>
            {
                result = service.GetSysConfigMList(ConName);               
            });

            return result;
        }

        #endregion
    } 
}
