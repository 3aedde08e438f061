/*
 * Client-side wrapper for ThirdFeeBackNewInfo that reaches a WCF service through a channel built
 * on demand. The constructor stores the configuration file and endpoint name in fields of
 * BaseWCFService. CreateClient passes through to CreateSubClient, which builds a
 * CustomClientChannel<IThirdFeeBackNewService> from those fields and returns the channel it
 * creates. Because the fields are read at call time, they must be set before the first channel is
 * requested, and the constructor does that.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System.Data;

namespace Zendator.LMS.ServiceCaller
{
    public class ThirdFeeBackNewCaller : BaseWCFService<ThirdFeeBackNewInfo>, IThirdFeeBackNewService
    {
        public ThirdFeeBackNewCaller()
        {
            this.configurationPath = "WcfConfig.config";
            this.endpointConfigurationName = "WSHttpBinding_IThirdFeeBackNewService";
        }
        /// <summary>
        /// Returning IThirdFeeBackNewService as IBaseService&lt;ThirdFeeBackNewInfo&gt; relies on
        /// the former extending the latter.
        /// </summary>
        protected override IBaseService<ThirdFeeBackNewInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private IThirdFeeBackNewService CreateSubClient()
	    {
		    // A new CustomClientChannel is built on every call, so no channel is shared between
		    // calls made through this method.
		    CustomClientChannel<IThirdFeeBackNewService> clientChannel=new CustomClientChannel<IThirdFeeBackNewService>(base.endpointConfigurationName, base.configurationPath);
		    return clientChannel.CreateChannel();
	    }

        public string ThirdConfirmNew(Dictionary<string, string> dict, ThirdFreightInfoInfo thridinfo, FreightDirectsInfo evenInfo, ThirdFeeBackNewInfo thirdfeebackinfo)
        {
            return "";
        }

        public int BackStateUpdateNew2(string ids, string idsYF, string fcids, string czids, FreightEventInfo eventinfo, string opertype, string endstation, DataTable dtCollect, bool bnBack, bool bnSecBack)
        {
            return 0;
        }

        public int ZZYFStateUpdateNew2(string ids, string fcids, string czids, string billpkids, FreightEventInfo eventinfo, string endstation)
        {
            return 0;
        }

        public int ZZHKStateUpdateNew2(string ids, string czids, FreightEventInfo eventinfo, string endstation, string billpkids)
        {
            return 0;
        }

        public int ThirdFreihtUndoNew(DataTable dt, FreightDirectsInfo evenInfo, string undoType, Dictionary<string, string> dict)
        {
            return 0;
        }

        public int ZZHKSecHX(string ids, FreightEventInfo eventinfo, string opertype, string billpkids, DataTable dt)
        {
            return 0;
        }
    }
}
