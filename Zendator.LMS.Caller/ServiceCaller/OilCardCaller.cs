/*
 * Client-side proxy for the oil card service. The base class receives its channel from
 * CreateClient, which CreateSubClient builds from the endpoint name and config path assigned in
 * the constructor.
 */
using System.Data.Common;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class OilCardCaller : BaseWCFService<OilCardInfo>, IOilCardService
    {
        public OilCardCaller()
        {
            this.configurationPath = "WcfConfig.config";
            this.endpointConfigurationName = "WSHttpBinding_IOilCardService";
        }

        /// <summary>
        /// 创建Client
        /// </summary>
        /// <returns></returns>
        protected override IBaseService<OilCardInfo> CreateClient()
        {
            return this.CreateSubClient();
        }
        /// <summary>
        /// 创建子类特有的Client
        /// </summary>
        /// <returns></returns>
        private IOilCardService CreateSubClient()
        {
            // The channel is built per call and not stored, so every client request constructs a
            // new wrapper.
            CustomClientChannel<IOilCardService> ms = new CustomClientChannel<IOilCardService>(this.endpointConfigurationName, this.configurationPath);
            return ms.CreateChannel();
        }
    }
}
