/*
 * Client-side IFreightBackCenterService on BaseWCFService<FreightBackCenterInfo>. The constructor
 * records the WCF config file and the FreightBackCenterService endpoint name, and CreateClient
 * turns them into a channel through a new CustomClientChannel on every call. The three operations
 * declared here answer true locally and do not use that channel.
 */
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ManageUser.Entity;
using Zendator.LMS.Entity;
using System.Collections.Generic;
namespace Zendator.LMS.ServiceCaller
{
    public partial class FreightBackCenterCaller : MELNEMEX.Framework.ControlUtil.Facade.BaseWCFService<Zendator.LMS.Entity.FreightBackCenterInfo>, Zendator.LMS.Facade.IFreightBackCenterService
    {
        public FreightBackCenterCaller()
        {
            configurationPath = EndPointConfig.WcfConfig;
            endpointConfigurationName = EndPointConfig.FreightBackCenterService;
        }
        protected override IBaseService<FreightBackCenterInfo> CreateClient()
        {
            return this.CreateSubClient();
        }
        private Zendator.LMS.Facade.IFreightBackCenterService CreateSubClient()
        {
            CustomClientChannel<IFreightBackCenterService> client = new CustomClientChannel<IFreightBackCenterService>
                (endpointConfigurationName, configurationPath);
            return client.CreateChannel();
        }
        /// <summary>
        /// Returns true for any billid, directs record and dictionary, including null values.
        /// </summary>
        public bool JJSQ(string billid, FreightDirectsInfo directs, Dictionary<string, string> dict)
        {
            return true;
        }

        /// <summary>
        /// QRQS and FZXZ take the same argument shapes: a bill id string, a directs record, an
        /// event record and a dictionary. Both return true without reading any of them.
        /// </summary>
        public bool QRQS(string billids, FreightDirectsInfo directs, FreightEventInfo eventinfo, Dictionary<string, string> dict)
        {
            return true;
        }

        public bool FZXZ(string billids, FreightDirectsInfo directs, FreightEventInfo eventinfo, Dictionary<string, string> dict)
        {
            return true;
        }
    }
}
