/*
 * Remote proxy for FreightReturnApplyInfo that gets its transport from a WCF channel configured by
 * name. Construction stores the config file and endpoint name in base fields. CreateClient then
 * delegates to CreateSubClient, which builds a CustomClientChannel from those fields and returns
 * the channel it creates.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class FreightReturnApplyCaller : BaseWCFService<FreightReturnApplyInfo>, IFreightReturnApplyService
    {
        public FreightReturnApplyCaller()
        {
            this.configurationPath = "WcfConfig.config";
            this.endpointConfigurationName = "WSHttpBinding_IFreightReturnApplyService";
        }
        /// <summary>
        /// Returns the subtype channel as the generic base service, which works because
        /// IFreightReturnApplyService converts to IBaseService&lt;FreightReturnApplyInfo&gt;.
        /// </summary>
        protected override IBaseService<FreightReturnApplyInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private IFreightReturnApplyService CreateSubClient()
	    {
		    CustomClientChannel<IFreightReturnApplyService> clientChannel=new CustomClientChannel<IFreightReturnApplyService>(base.endpointConfigurationName, base.configurationPath);
		    return clientChannel.CreateChannel();
	    }

        public int FreightReturnApplyUpdate(FreightReturnApplyInfo info)
        {
            return 0;

        }

        public int BackApplyDeal(Dictionary<string, string> dict, FreightEventInfo evenInfo, FreightReturnApplyInfo info, string type)
        {
            return 0;
        }

        public string HWFZ(string billids, FreightEventInfo eventinfo, FreightDirectsInfo directs, Dictionary<string, string> dict)
        {
            return "";
        }
    }
}
