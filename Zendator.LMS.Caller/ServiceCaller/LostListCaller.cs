/*
 * Client-side proxy for the lost list service. CreateClient supplies the base class with a channel
 * on the configured endpoint, while BillLost, declared here, returns a fixed result locally.
 */
using System.Data.Common;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
	public class LostListCaller : BaseWCFService<LostListInfo>,ILostListService
	{
		public LostListCaller()
		{
			this.configurationPath = "WcfConfig.config";
			this.endpointConfigurationName = "WSHttpBinding_ILostListService";
		}

        /// <summary>
        /// 创建Client
        /// </summary>
        /// <returns></returns>
        protected override IBaseService<LostListInfo> CreateClient()
		{
			return this.CreateSubClient();
		}
		/// <summary>
		/// 创建子类特有的Client
		/// </summary>
		/// <returns></returns>
        private ILostListService CreateSubClient()
		{
            // Reads the endpoint name and config path, so both must be set, as the constructor
            // does, before a client is requested.
            CustomClientChannel<ILostListService> ms = new CustomClientChannel<ILostListService>(this.endpointConfigurationName, this.configurationPath);
			return ms.CreateChannel();
		}

        /// <summary>
        /// 运单掉失或退回登记
        /// </summary>
        /// <param name="Id">原运单ID</param>
        /// <param name="info">丢失运单或退回运单</param>
        /// <param name="evenInfo">事件记录</param>
        /// <returns></returns>
        public int BillLost(string Id, LostListInfo info, FreightEventInfo evenInfo, string type)
        {
            // Returns 0 whatever Id, info, evenInfo and type hold. The type argument is not
            // checked, so an unknown or null type gives the same 0.
            int iResult = 0;
            
            return iResult;
        }
    }
}
