/*
 * Client for the EmployeeClass service: generic calls go through a channel built from the
 * configured WCF endpoint, but GetTree answers locally.
 */
namespace Zendator.LMS.ServiceCaller
{
	using MELNEMEX.Framework.ControlUtil.Facade;
	using Zendator.LMS.Entity;
	using Zendator.LMS.Facade;
	using System.Collections.Generic;
	public class EmployeeClassCaller : BaseWCFService<EmployeeClassInfo>,Zendator.LMS.Facade.IEmployeeClassService,IBaseService<Zendator.LMS.Entity.EmployeeClassInfo>
	{
		public EmployeeClassCaller(){
			this.configurationPath = "WcfConfig.config";
			endpointConfigurationName = "WSHttpBinding_IEmployeeClassService";
		}

		protected override IBaseService<Zendator.LMS.Entity.EmployeeClassInfo> CreateClient()
		{
			return CreateSubClient();
		}

		/// <summary>
		/// The channel is typed as IEmployeeClassService, which must convert to
		/// IBaseService&lt;EmployeeClassInfo&gt; for CreateClient to return it.
		/// </summary>
		private Zendator.LMS.Facade.IEmployeeClassService CreateSubClient()
		{
			CustomClientChannel<Zendator.LMS.Facade.IEmployeeClassService> cl = new CustomClientChannel<Zendator.LMS.Facade.IEmployeeClassService>(endpointConfigurationName, configurationPath);
			return cl.CreateChannel();
		}
		/// <summary>
		/// Allocates and returns a new empty list on each call, so callers get a list they may
		/// modify, never null, but it holds no nodes.
		/// </summary>
		public System.Collections.Generic.List<Zendator.LMS.Entity.EmployeeClassNodeInfo> GetTree()
		{
			System.Collections.Generic.List<Zendator.LMS.Entity.EmployeeClassNodeInfo> result = new System.Collections.Generic.List<Zendator.LMS.Entity.EmployeeClassNodeInfo>();
			return result;
		}
	}
}
