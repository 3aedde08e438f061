/*
 * Gives TruckSeqInfo records an ITruckSeqService backed by WCF. A class of the same name in the
 * WinformCaller namespace implements the same interface in-process instead.
 */
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class TruckSeqCaller : MELNEMEX.Framework.ControlUtil.Facade.BaseWCFService<TruckSeqInfo>,ITruckSeqService
    {
        public TruckSeqCaller()
        {
			configurationPath = "WcfConfig.config";
            // Must name an endpoint in the file set just above, since CreateSubClient reads both
            // fields.
            endpointConfigurationName = "WSHttpBinding_ITruckSeqService";
        }
        protected override IBaseService<TruckSeqInfo> CreateClient()
        {
            return CreateSubClient();
        }
        
        private ITruckSeqService CreateSubClient()
        {
            // A new factory and channel are built on each call to CreateSubClient, so nothing is
            // reused between clients.
            CustomClientChannel<ITruckSeqService> factory = new CustomClientChannel<ITruckSeqService>(endpointConfigurationName, configurationPath);
            return factory.CreateChannel();
        }
    }
}
