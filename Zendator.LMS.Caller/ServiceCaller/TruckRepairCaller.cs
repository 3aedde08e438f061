/*
 * Client for the truck repair service. The constructor fixes the config file and endpoint name,
 * and CreateClient returns a channel built by CreateSubClient. AuditRepair returns a fixed string
 * without using that channel.
 */
using MELNEMEX.Framework.ControlUtil;
using System.ServiceModel;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class TruckRepairCaller : BaseWCFService<TruckRepairInfo>, ITruckRepairService
    {
        public TruckRepairCaller()
        {
		    configurationPath = "WcfConfig.config";
		    endpointConfigurationName = "WSHttpBinding_ITruckRepairService";
        }
    	protected override IBaseService<TruckRepairInfo> CreateClient()
        {
        return this.CreateSubClient();
        }
        #region 代码生成-以下内容为UI自动生成

        private Zendator.LMS.Facade.ITruckRepairService CreateSubClient()
        {
        	// A new wrapper and channel are created each time, and AuditRepair does not call them.
        	CustomClientChannel<Zendator.LMS.Facade.ITruckRepairService> channel = new CustomClientChannel<Zendator.LMS.Facade.ITruckRepairService>(endpointConfigurationName,configurationPath);
        	return channel.CreateChannel();
        }
        #endregion
    
        public string AuditRepair(string ID, string loginName, string type)
        {
            // Returns the string "1" for any ID, login name and type, including null or empty
            // values.
            return "1";
        }
    }
}
