/*
 * Supplies the ActivityPrinceInfo service through a remote channel rather than in-process. The
 * constructor fills the inherited configurationPath and endpointConfigurationName fields, and
 * CreateClient hands back what CreateSubClient builds from those two values.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class ActivityPrinceCaller : BaseWCFService<ActivityPrinceInfo>, IActivityPrinceService
  {
        public ActivityPrinceCaller()
        {
            configurationPath = "WcfConfig.config";
            endpointConfigurationName = "WSHttpBinding_IActivityPrinceService";
        }

        protected override IBaseService<ActivityPrinceInfo> CreateClient()
        {
            // An IActivityPrinceService converts to IBaseService<ActivityPrinceInfo>, so one
            // channel covers both the base operations and the entity-specific ones.
            return this.CreateSubClient();
        }

        private IActivityPrinceService CreateSubClient()
        {
             // A new CustomClientChannel is built on every call, so nothing is kept between
             // clients.
             CustomClientChannel<IActivityPrinceService> channelFactory = new CustomClientChannel<IActivityPrinceService>(endpointConfigurationName, configurationPath);
            var result = channelFactory.CreateChannel();
            return result;
        }
   }
}
