/*
 * Connects the sys-seq facade to WCF. It names the config file and endpoint in its constructor,
 * and CreateClient gives the base class a channel proxy built from them through CreateSubClient.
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
	/// SysSeqCaller
	/// </summary>
    public class SysSeqCaller : BaseWCFService<SysSeqInfo>, ISysSeqService
    {
                public SysSeqCaller()
		{
			// CreateSubClient depends on these inherited fields, so they must be assigned before
			// any proxy is requested.
			configurationPath = "WcfConfig.config";
            endpointConfigurationName = "WSHttpBinding_ISysSeqService"; 
		}
		
		/// <summary>
		/// The facade proxy satisfies IBaseService&lt;SysSeqInfo&gt; because ISysSeqService extends
		/// it.
		/// </summary>
		protected override MELNEMEX.Framework.ControlUtil.Facade.IBaseService<SysSeqInfo> CreateClient()
		{
			return CreateSubClient();
		}
		
		
		
		/// <summary>
		/// SysSeqService
		/// </summary>
        private Zendator.LMS.Facade.ISysSeqService CreateSubClient()
		{
			var factory = new CustomClientChannel<Zendator.LMS.Facade.ISysSeqService>(endpointConfigurationName, configurationPath);
			return factory.CreateChannel();
		} 		 

    } 
}
