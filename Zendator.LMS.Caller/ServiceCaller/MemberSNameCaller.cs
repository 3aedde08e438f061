/*
 * Client-side proxy for the MemberSName service. The constructor fixes where the endpoint is
 * configured, and CreateClient turns that into the channel the base class uses.
 */
using System.Data.Common;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
	public class MemberSNameCaller : BaseWCFService<MemberSNameInfo>,IMemberSNameService
	{
		public MemberSNameCaller()
		{
			this.configurationPath = "WcfConfig.config";
			this.endpointConfigurationName = "WSHttpBinding_IMemberSNameService";
		}

        /// <summary>
        /// 创建Client
        /// </summary>
        /// <returns></returns>
        protected override IBaseService<MemberSNameInfo> CreateClient()
		{
			return this.CreateSubClient();
		}
		/// <summary>
		/// 创建子类特有的Client
		/// </summary>
		/// <returns></returns>
        private IMemberSNameService CreateSubClient()
		{
            // Builds a fresh channel wrapper on every call from endpointConfigurationName and
            // configurationPath.
            CustomClientChannel<IMemberSNameService> ms = new CustomClientChannel<IMemberSNameService>(this.endpointConfigurationName, this.configurationPath);
			return ms.CreateChannel();
		}
	}
}
