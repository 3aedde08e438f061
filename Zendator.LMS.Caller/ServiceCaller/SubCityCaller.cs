/*
 * Connects the sub-city facade to its WCF endpoint. The constructor stores the config path and
 * endpoint name, CreateSubClient turns them into a channel proxy, and CreateClient hands that
 * proxy to the base class for the shared entity operations.
 */
using System.Collections.Generic;
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;

namespace Zendator.LMS.ServiceCaller
{	
	/// <summary>
	/// SubCityCaller
	/// </summary>
    public class SubCityCaller : BaseWCFService<SubCityInfo>, ISubCityService
    {
        public SubCityCaller()
		{
			// Set before any client is built, because CreateSubClient passes both fields straight
			// to the channel factory. The endpoint name must exist in WcfConfig.config.
			configurationPath = "WcfConfig.config";
            endpointConfigurationName = "WSHttpBinding_ISubCityService"; 
		}
		
		protected override MELNEMEX.Framework.ControlUtil.Facade.IBaseService<SubCityInfo> CreateClient()
		{
			return CreateSubClient();
		}
		
		
		
		/// <summary>
		/// SubCityService
		/// </summary>
        private Zendator.LMS.Facade.ISubCityService CreateSubClient()
		{
			// A fresh factory and channel are produced on each call, with nothing cached between
			// calls.
			var factory = new CustomClientChannel<Zendator.LMS.Facade.ISubCityService>(endpointConfigurationName, configurationPath);
			return factory.CreateChannel();
		}		 

        #region ISubCityService 成员

        public string AddCity(SubCityInfo info, string TransferId)
        {
            return "成功";
        }

        public bool UpdateCity(SubCityInfo info, string TransferId)
        {
            return true;
        }

        public bool DeleteCity(string ID)
        {
            return true;
        }

        public bool SetSubCityPrice(List<SubCityInfo> list, string strType)
        {
            return true;
        }

        #endregion
    } 
}
