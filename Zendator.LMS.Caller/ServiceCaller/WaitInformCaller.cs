/*
 * Client for the wait inform service. The constructor sets the config file and endpoint name that
 * CreateSubClient turns into a new channel for CreateClient. EditWaitInform answers locally.
 */
using MELNEMEX.Framework.ControlUtil;
using System.ServiceModel;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class WaitInformCaller : BaseWCFService<WaitInformInfo>, IWaitInformService
    {
        public WaitInformCaller()
        {
		    configurationPath = "WcfConfig.config";
		    endpointConfigurationName = "WSHttpBinding_IWaitInformService";
        }
    	protected override IBaseService<WaitInformInfo> CreateClient()
        {
        return this.CreateSubClient();
        }
        #region 代码生成-以下内容为UI自动生成

        private Zendator.LMS.Facade.IWaitInformService CreateSubClient()
        {
        	// A separate channel is built per call and is not cached.
        	CustomClientChannel<Zendator.LMS.Facade.IWaitInformService> channel = new CustomClientChannel<Zendator.LMS.Facade.IWaitInformService>(endpointConfigurationName,configurationPath);
        	return channel.CreateChannel();
        }
        #endregion
    
        /// <summary>
        /// 替换代收汇总表中指定ID的待通知信息
        /// </summary>
        public bool EditWaitInform(string BillID, FreightEventInfo eventinfo, decimal OperFee)
        { 
            // Returns true for any BillID and event info and for any OperFee, including zero or a
            // negative amount; no channel is opened.
            return true;
        }
    }
}
