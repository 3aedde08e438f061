/*
 * Client-side proxy for the leaf station settings service. The base class gets a channel from
 * CreateClient, which builds it from the named endpoint in WcfConfig.config. SetLeafStationSet is
 * handled locally.
 */
using System.Collections.Generic;
using System.Data.Common;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
	public class LeafStationSetCaller : BaseWCFService<LeafStationSetInfo>,ILeafStationSetService
	{
		public LeafStationSetCaller()
		{
			this.configurationPath = "WcfConfig.config";
			this.endpointConfigurationName = "WSHttpBinding_ILeafStationSetService";
		}

        /// <summary>
        /// 创建Client
        /// </summary>
        /// <returns></returns>
        protected override IBaseService<LeafStationSetInfo> CreateClient()
		{
			return this.CreateSubClient();
		}
		/// <summary>
		/// 创建子类特有的Client
		/// </summary>
		/// <returns></returns>
        private ILeafStationSetService CreateSubClient()
		{
            // The value returned here is what the base class uses as its client, so the endpoint
            // name must match the contract type IFreightBill-style sub-interface
            // ILeafStationSetService.
            CustomClientChannel<ILeafStationSetService> ms = new CustomClientChannel<ILeafStationSetService>(this.endpointConfigurationName, this.configurationPath);
			return ms.CreateChannel();
		}
        /// <summary>
        /// 设置叶子营业部的预警参数
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool SetLeafStationSet(List<LeafStationSetInfo> list)
        {
            // Returns true whatever the list holds: null, empty or many items. The list is not
            // sent anywhere and its items are not changed.
            bool bResult = true;

            return bResult;
        }
	}
}
