/*
 * Reaches the notice facade through WCF. The constructor records the config file and the endpoint
 * name, and CreateClient returns a channel proxy built from them to the base class.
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
	/// NoticeCaller
	/// </summary>
    public class NoticeCaller : BaseWCFService<NoticeInfo>, INoticeService
    {
                public NoticeCaller()
		{
			configurationPath = "WcfConfig.config";
            // CreateSubClient reads this endpoint name together with configurationPath, so a wrong
            // name fails only when a proxy is first requested.
            endpointConfigurationName = "WSHttpBinding_INoticeService"; 
		}
		
		/// <summary>
		/// This conversion to IBaseService&lt;NoticeInfo&gt; compiles only because INoticeService
		/// extends that interface.
		/// </summary>
		protected override MELNEMEX.Framework.ControlUtil.Facade.IBaseService<NoticeInfo> CreateClient()
		{
			return CreateSubClient();
		}
		
		
		
		/// <summary>
		/// NoticeService
		/// </summary>
        private Zendator.LMS.Facade.INoticeService CreateSubClient()
		{
			var factory = new CustomClientChannel<Zendator.LMS.Facade.INoticeService>(endpointConfigurationName, configurationPath);
			return factory.CreateChannel();
		} 		 

    } 
}
