/*
 * Supplies the CostAccountInfo service through a remote channel, named by
 * "WSHttpBinding_ICostAccountService" in "WcfConfig.config". CreateClient delegates to
 * CreateSubClient, which reads the two inherited fields the constructor sets. It shares
 * ICostAccountService with the in-process CostAccountCaller.
 */
using System.Data;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class CostAccountCaller : BaseWCFService<CostAccountInfo>, ICostAccountService
   {
        public CostAccountCaller()
        {
            configurationPath = "WcfConfig.config";
            endpointConfigurationName = "WSHttpBinding_ICostAccountService";
        }

        protected override IBaseService<CostAccountInfo> CreateClient()
        {
            return this.CreateSubClient();
        }

        private ICostAccountService CreateSubClient()
        {
             // A new CustomClientChannel is built per call.
             CustomClientChannel<ICostAccountService> channelFactory = new CustomClientChannel<ICostAccountService>(endpointConfigurationName, configurationPath);
            var result = channelFactory.CreateChannel();
            return result;
        }

        public string ImportCostAccount(DataTable costdt)
        {
            return "";
        }
   }
}
