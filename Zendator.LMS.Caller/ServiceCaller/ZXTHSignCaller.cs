/*
 * Client for the ZXTH sign service. The constructor fixes the config file and endpoint name,
 * CreateClient returns a new channel from CreateSubClient, and ZXSZ returns a fixed result without
 * using it.
 */
using MELNEMEX.Framework.ControlUtil;
using System.ServiceModel;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class ZXTHSignCaller : BaseWCFService<ZXTHSignInfo>, IZXTHSignService
    {
        public ZXTHSignCaller()
        {
		    configurationPath = "WcfConfig.config";
		    endpointConfigurationName = "WSHttpBinding_IZXTHSignService";
        }
    	protected override IBaseService<ZXTHSignInfo> CreateClient()
        {
        return this.CreateSubClient();
        }
        #region 代码生成-以下内容为UI自动生成

        private Zendator.LMS.Facade.IZXTHSignService CreateSubClient()
        {
        	// Each call builds its own wrapper and channel, and ZXSZ does not use either.
        	CustomClientChannel<Zendator.LMS.Facade.IZXTHSignService> channel = new CustomClientChannel<Zendator.LMS.Facade.IZXTHSignService>(endpointConfigurationName,configurationPath);
        	return channel.CreateChannel();
        }
        #endregion
    
        public bool ZXSZ(string Billids, ZXTHSignInfo info, FreightEventInfo eventinfo)
        {
            // Returns true for any Billids string, info and event info, including null or empty
            // values.
            return true;
        }
    }
}
