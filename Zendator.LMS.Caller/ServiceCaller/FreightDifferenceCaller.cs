/*
 * Supplies the remote caller for freight differences: the constructor fixes the configuration file
 * and endpoint name, and CreateClient builds a channel from them.
 */
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;


namespace Zendator.LMS.ServiceCaller
{
    public class FreightDifferenceCaller : BaseWCFService<FreightDifferenceInfo>, MELNEMEX.Framework.ControlUtil.Facade.IBaseService<FreightDifferenceInfo>, Zendator.LMS.Facade.IFreightDifferenceService
    {
        public FreightDifferenceCaller()
        {
            this.configurationPath = "WcfConfig.config";
            this.endpointConfigurationName = "WSHttpBinding_IFreightDifferenceService";
        }

        #region 基类抽象方法的重写
        /// <summary>
        /// Its IFreightDifferenceService result converts to the base interface because that
        /// contract extends IBaseService&lt;FreightDifferenceInfo&gt;.
        /// </summary>
        protected override IBaseService<FreightDifferenceInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private IFreightDifferenceService CreateSubClient()
        {
            // A new channel wrapper is built on each call from the two fields set in the
            // constructor.
            MELNEMEX.Framework.ControlUtil.Facade.CustomClientChannel<IFreightDifferenceService> ccc = new CustomClientChannel<IFreightDifferenceService>(this.endpointConfigurationName, this.configurationPath);
            return ccc.CreateChannel();
        }
        #endregion

    }
}
