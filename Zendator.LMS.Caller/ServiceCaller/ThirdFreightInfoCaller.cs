/*
 * Client for the third freight service. The constructor records the config file and endpoint name,
 * and CreateClient gets a fresh channel from CreateSubClient. The five freight operations below
 * return fixed values and never touch that channel.
 */
using System.Data;
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using System.ServiceModel;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class ThirdFreightInfoCaller : BaseWCFService<ThirdFreightInfoInfo>, IThirdFreightInfoService
    {
        public ThirdFreightInfoCaller()
        {
		    configurationPath = "WcfConfig.config";
		    endpointConfigurationName = "WSHttpBinding_IThirdFreightInfoService";
        }
    	protected override IBaseService<ThirdFreightInfoInfo> CreateClient()
        {
        return this.CreateSubClient();
        }
        #region 代码生成-以下内容为UI自动生成

        private Zendator.LMS.Facade.IThirdFreightInfoService CreateSubClient()
        {
        	// A separate wrapper and channel are built on every call, and none of the freight
        	// methods in this class uses them.
        	CustomClientChannel<Zendator.LMS.Facade.IThirdFreightInfoService> channel = new CustomClientChannel<Zendator.LMS.Facade.IThirdFreightInfoService>(endpointConfigurationName,configurationPath);
        	return channel.CreateChannel();
        }
        #endregion
    
         public int ThirdOutStock(DataTable dt, FreightDirectsInfo evenInfo, string str, Dictionary<string, string> dict)
         {
            // Returns 0 for any table, event info, string and dictionary, including null ones.
            return 0;
         }

        public string ThirdConfirm(Dictionary<string, string> dict, ThirdFreightInfoInfo thridinfo, FreightDirectsInfo evenInfo, ThirdAllocationInfo thirdallinfo, ThirdFeeBackInfo thirdfeebackinfo)
        {
            // Returns an empty string whatever the five arguments are.
            return "";
        }

        public string ThirdHDConfirm(DataTable dt, ThirdFreightInfoInfo thridinfo, FreightDirectsInfo evenInfo)
        {
            // Returns an empty string for every table and info pair.
            return "";
        }

        public int ThirdFreihtUndo(DataTable dt, FreightDirectsInfo evenInfo, string undoType, Dictionary<string, string> dict)
        {
            // Returns 0 regardless of undoType or the other arguments.
            return 0;
        }

        public string ThirdModiftyInfo(Dictionary<string, string> dict, FreightEventInfo evenInfo)
        {
            // Returns an empty string for any dictionary and event info.
            return "";
        }
    }
}
