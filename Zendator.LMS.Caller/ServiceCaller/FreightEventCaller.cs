/*
 * Supplies the remote caller for freight events: the constructor fixes the configuration file and
 * endpoint name, and CreateClient builds a channel from them.
 */
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;


namespace Zendator.LMS.ServiceCaller
{
    public class FreightEventCaller : BaseWCFService<FreightEventInfo>, MELNEMEX.Framework.ControlUtil.Facade.IBaseService<FreightEventInfo>, Zendator.LMS.Facade.IFreightEventService
    {
        public FreightEventCaller()
        {
            this.configurationPath = "WcfConfig.config";
            this.endpointConfigurationName = "WSHttpBinding_IFreightEventService";
        }

        #region 基类抽象方法的重写
        /// <summary>
        /// Its IFreightEventService result converts to the base interface because that contract
        /// extends IBaseService&lt;FreightEventInfo&gt;.
        /// </summary>
        protected override IBaseService<FreightEventInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private IFreightEventService CreateSubClient()
        {
            // A new channel wrapper is built on each call from the two fields set in the
            // constructor.
            MELNEMEX.Framework.ControlUtil.Facade.CustomClientChannel<IFreightEventService> ccc = new CustomClientChannel<IFreightEventService>(this.endpointConfigurationName, this.configurationPath);
            return ccc.CreateChannel();
        }
        #endregion

    }
}
