/*
 * Client-side proxy for the logistics enterprise service. The base class uses the channel that
 * CreateClient builds from the constructor's endpoint settings. DeleteEnterprise, declared here,
 * is answered locally.
 */
using System.Data.Common;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
	public class LogisticsEnterpriseCaller : BaseWCFService<LogisticsEnterpriseInfo>,ILogisticsEnterpriseService
	{
		public LogisticsEnterpriseCaller()
		{
			this.configurationPath = "WcfConfig.config";
			this.endpointConfigurationName = "WSHttpBinding_ILogisticsEnterpriseService";
		}

        /// <summary>
        /// 创建Client
        /// </summary>
        /// <returns></returns>
        protected override IBaseService<LogisticsEnterpriseInfo> CreateClient()
		{
			return this.CreateSubClient();
		}
		/// <summary>
		/// 创建子类特有的Client
		/// </summary>
		/// <returns></returns>
        private ILogisticsEnterpriseService CreateSubClient()
		{
            // A new CustomClientChannel is made on each call rather than being kept in a field.
            CustomClientChannel<ILogisticsEnterpriseService> ms = new CustomClientChannel<ILogisticsEnterpriseService>(this.endpointConfigurationName, this.configurationPath);
			return ms.CreateChannel();
		}
        /// <summary>
        /// 删除物流行业
        /// </summary>
        public string DeleteEnterprise(string enterpriseCode)
        {
            // Returns an empty string for any enterpriseCode, null included. Nothing is deleted
            // here, and callers cannot tell one code from another by the result.
            string result = "";
            return result;
        }
    }
}
