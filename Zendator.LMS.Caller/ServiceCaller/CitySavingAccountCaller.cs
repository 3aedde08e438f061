/*
 * Supplies the CitySavingAccountInfo service through a remote channel. The constructor sets the
 * inherited configuration file and endpoint name, and CreateClient returns the channel that
 * CreateSubClient builds from those values.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class CitySavingAccountCaller : BaseWCFService<CitySavingAccountInfo>, ICitySavingAccountService
   {
       public CitySavingAccountCaller()
        {
            configurationPath = "WcfConfig.config";
            endpointConfigurationName = "WSHttpBinding_ICitySavingAccountService";
        }

       protected override IBaseService<CitySavingAccountInfo> CreateClient()
        {
            return this.CreateSubClient();
        }

       private ICitySavingAccountService CreateSubClient()
        {
             // Each call builds a new CustomClientChannel and a new channel from it.
             CustomClientChannel<ICitySavingAccountService> channelFactory = new CustomClientChannel<ICitySavingAccountService>(endpointConfigurationName, configurationPath);
            var result = channelFactory.CreateChannel();
            return result;
        }
   }
}
