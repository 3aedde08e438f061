using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;


namespace Zendator.LMS.ServiceCaller
{
    /// <summary>
    /// Serves as the client for the StandardSet service. CreateClient returns a channel that
    /// CreateSubClient opens from the constructor's endpoint settings. InsertOrUpdateSet answers
    /// here without using that channel.
    /// </summary>
    public class StandardSetCaller : BaseWCFService<StandardSetInfo>, IStandardSetService
    {
        public StandardSetCaller()
        {
            this.configurationPath = "WcfConfig.config";
            this.endpointConfigurationName = "WSHttpBinding_IStandardSetService";
        }

		protected override IBaseService<StandardSetInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private IStandardSetService CreateSubClient()
        {
            CustomClientChannel<IStandardSetService> factory = new CustomClientChannel<IStandardSetService>(endpointConfigurationName, configurationPath);
            return factory.CreateChannel();
        }
        /// <summary>
        /// Returns false for any list and for either value of IsInsert, so callers that branch on
        /// the result take their false path.
        /// </summary>
        public bool InsertOrUpdateSet(List<StandardSetInfo> list, bool IsInsert)
        {
            return false;
        }
    }
}
