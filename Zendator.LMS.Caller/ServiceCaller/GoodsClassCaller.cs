/*
 * Client-side proxy for the goods class service. The remote channel is built by CreateSubClient
 * from the constructor's endpoint settings and handed to the base class. GetTree is answered
 * locally instead of through that channel.
 */
using System.Collections.Generic;
using System.Data.Common;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
	public class GoodsClassCaller : BaseWCFService<GoodsClassInfo>,IGoodsClassService
	{
		public GoodsClassCaller()
		{
			this.configurationPath = "WcfConfig.config";
			this.endpointConfigurationName = "WSHttpBinding_IGoodsClassService";
		}

        /// <summary>
        /// 创建Client
        /// </summary>
        /// <returns></returns>
        protected override IBaseService<GoodsClassInfo> CreateClient()
		{
			return this.CreateSubClient();
		}
		/// <summary>
		/// 创建子类特有的Client
		/// </summary>
		/// <returns></returns>
        private IGoodsClassService CreateSubClient()
		{
            CustomClientChannel<IGoodsClassService> ms = new CustomClientChannel<IGoodsClassService>(this.endpointConfigurationName, this.configurationPath);
			return ms.CreateChannel();
		}

        /// <summary>
        /// 获取物品分类树
        /// </summary>
        public List<GoodsClassNodeInfo> GetTree()
        {
            // A new list is created on each call, so the result is never null and callers may
            // change it freely. With no nodes added, its Count is always 0.
            List<GoodsClassNodeInfo> infoC = new List<GoodsClassNodeInfo>();
            return infoC;
        }
    }
}
