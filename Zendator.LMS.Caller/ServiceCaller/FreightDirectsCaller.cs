/*
 * Supplies the remote caller for freight directs: the constructor fixes the configuration file and
 * endpoint name, and CreateClient builds a channel from them.
 */
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;


namespace Zendator.LMS.ServiceCaller
{
    public class FreightDirectsCaller : BaseWCFService<FreightDirectsInfo>, MELNEMEX.Framework.ControlUtil.Facade.IBaseService<FreightDirectsInfo>, Zendator.LMS.Facade.IFreightDirectsService
    {
        public FreightDirectsCaller()
        {
            this.configurationPath = "WcfConfig.config";
            this.endpointConfigurationName = "WSHttpBinding_IFreightDirectsService";
        }

        #region 基类抽象方法的重写
        /// <summary>
        /// Its IFreightDirectsService result converts to the base interface because that contract
        /// extends IBaseService&lt;FreightDirectsInfo&gt;.
        /// </summary>
        protected override IBaseService<FreightDirectsInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private IFreightDirectsService CreateSubClient()
        {
            // A new channel wrapper is built on each call from the two fields set in the
            // constructor.
            MELNEMEX.Framework.ControlUtil.Facade.CustomClientChannel<IFreightDirectsService> ccc = new CustomClientChannel<IFreightDirectsService>(this.endpointConfigurationName, this.configurationPath);
            return ccc.CreateChannel();
        }
        #endregion

    }
}
