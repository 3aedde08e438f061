/*
 * Client for the workers service. The constructor records the config file and endpoint name,
 * CreateClient gets a new channel from CreateSubClient, and the Update overload with a group
 * argument answers locally.
 */
using MELNEMEX.Framework.ControlUtil;
using System.ServiceModel;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class WorkersCaller : BaseWCFService<WorkersInfo>, IWorkersService
    {
        public WorkersCaller()
        {
		    configurationPath = "WcfConfig.config";
		    endpointConfigurationName = "WSHttpBinding_IWorkersService";
        }
    	protected override IBaseService<WorkersInfo> CreateClient()
        {
        return this.CreateSubClient();
        }
        #region 代码生成-以下内容为UI自动生成

        private Zendator.LMS.Facade.IWorkersService CreateSubClient()
        {
        	// Nothing is cached, so each call returns an independent channel.
        	CustomClientChannel<Zendator.LMS.Facade.IWorkersService> channel = new CustomClientChannel<Zendator.LMS.Facade.IWorkersService>(endpointConfigurationName,configurationPath);
        	return channel.CreateChannel();
        }
        #endregion
    
        public bool Update(WorkersInfo info, string ID, string oldWorkGroup)
        { 
            // Returns true for any info, ID and oldWorkGroup, including null, without sending
            // anything through a channel.
            return true;
        }
    }
}
