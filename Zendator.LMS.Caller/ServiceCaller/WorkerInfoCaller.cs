/*
 * Creates channels for the worker info service. The constructor fixes the config file and endpoint
 * name, and CreateClient returns a channel that CreateSubClient builds from those two values.
 */
using MELNEMEX.Framework.ControlUtil;
using System.ServiceModel;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class WorkerInfoCaller : BaseWCFService<WorkerInfoInfo>, IWorkerInfoService
    {
        public WorkerInfoCaller()
        {
		    configurationPath = "WcfConfig.config";
		    endpointConfigurationName = "WSHttpBinding_IWorkerInfoService";
        }
    	protected override IBaseService<WorkerInfoInfo> CreateClient()
        {
        return this.CreateSubClient();
        }
        #region 代码生成-以下内容为UI自动生成

        private Zendator.LMS.Facade.IWorkerInfoService CreateSubClient()
        {
        	// The wrapper reads the fields assigned in the constructor; a fresh one is made on
        	// each call.
        	CustomClientChannel<Zendator.LMS.Facade.IWorkerInfoService> channel = new CustomClientChannel<Zendator.LMS.Facade.IWorkerInfoService>(endpointConfigurationName,configurationPath);
        	return channel.CreateChannel();
        }
        #endregion
    }
}
