/*
 * Client-side IFreightBackApplyService on BaseWCFService<FreightBackApplyInfo>. The constructor
 * sets the config file and the FreightBackApplyService endpoint name, and CreateSubClient passes
 * them to CustomClientChannel to open a channel whenever CreateClient is called. The update and
 * deal methods return 0 locally and do not go through that channel.
 */
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ManageUser.Entity;
using Zendator.LMS.Entity;
using System.Collections.Generic;

namespace Zendator.LMS.ServiceCaller
{
    public partial class FreightBackApplyCaller : MELNEMEX.Framework.ControlUtil.Facade.BaseWCFService<Zendator.LMS.Entity.FreightBackApplyInfo>, Zendator.LMS.Facade.IFreightBackApplyService
    {
        public FreightBackApplyCaller()
        {
            configurationPath = EndPointConfig.WcfConfig;
            endpointConfigurationName = EndPointConfig.FreightBackApplyService;
        }
        protected override IBaseService<FreightBackApplyInfo> CreateClient()
        {
            return this.CreateSubClient();
        }
        private Zendator.LMS.Facade.IFreightBackApplyService CreateSubClient()
        {
            CustomClientChannel<IFreightBackApplyService> client = new CustomClientChannel<IFreightBackApplyService>(endpointConfigurationName, configurationPath);
            return client.CreateChannel();
        }

        /// <summary>
        /// Returns 0 as the count for any info, including null.
        /// </summary>
        public int FreightBackApplyUpdate(FreightBackApplyInfo info)
        {
            return 0;
        }

        /// <summary>
        /// Returns 0 whatever dictionary, event, apply record and type are passed. The dictionary
        /// is not read, so its keys have no effect.
        /// </summary>
        public int BackApplyDeal(Dictionary<string, string> dict, FreightEventInfo evenInfo, FreightBackApplyInfo info, string type)
        {
            return 0;
        }
    }
}
