/*
 * Client for the worker sign-in service. The constructor sets the config file and endpoint name,
 * and CreateClient obtains a fresh channel via CreateSubClient. WorkerSign returns its result
 * directly.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using System.ServiceModel;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class WorkersSignCaller : BaseWCFService<WorkersSignInfo>, IWorkersSignService
    {
        public WorkersSignCaller()
        {
		    configurationPath = "WcfConfig.config";
		    endpointConfigurationName = "WSHttpBinding_IWorkersSignService";
        }
    	protected override IBaseService<WorkersSignInfo> CreateClient()
        {
        return this.CreateSubClient();
        }
        #region 代码生成-以下内容为UI自动生成

        private Zendator.LMS.Facade.IWorkersSignService CreateSubClient()
        {
        	// A new wrapper and channel are built on every call from the two stored settings.
        	CustomClientChannel<Zendator.LMS.Facade.IWorkersSignService> channel = new CustomClientChannel<Zendator.LMS.Facade.IWorkersSignService>(endpointConfigurationName,configurationPath);
        	return channel.CreateChannel();
        }
        #endregion
    
        /// <summary>
        /// 员工签到
        /// </summary>
        public bool WorkerSign(WorkersSignInfo info, Dictionary<string,string> dict)
        { 
            // Returns true for any info and dictionary, including null or empty ones; the sign-in
            // data is not sent through any channel.
            return true;
        }
    }
}
