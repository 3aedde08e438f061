/*
 * Gives EmployeeInfo callers a WCF client whose channel CreateSubClient builds from the endpoint
 * name and config file set in the constructor.
 */
namespace Zendator.LMS.ServiceCaller
{
	using MELNEMEX.Framework.ControlUtil.Facade;
	using Zendator.LMS.Entity;
	using Zendator.LMS.Facade;
	public class EmployeeCaller : BaseWCFService<EmployeeInfo>,Zendator.LMS.Facade.IEmployeeService,IBaseService<Zendator.LMS.Entity.EmployeeInfo>
	{
		public EmployeeCaller(){
			this.configurationPath = "WcfConfig.config";
			endpointConfigurationName = "WSHttpBinding_IEmployeeService";
		}

		/// <summary>
		/// Overrides the base class's client hook, and every call produces a new channel.
		/// </summary>
		protected override IBaseService<Zendator.LMS.Entity.EmployeeInfo> CreateClient()
		{
			return CreateSubClient();
		}

		private Zendator.LMS.Facade.IEmployeeService CreateSubClient()
		{
			CustomClientChannel<Zendator.LMS.Facade.IEmployeeService> cl = new CustomClientChannel<Zendator.LMS.Facade.IEmployeeService>(endpointConfigurationName, configurationPath);
			return cl.CreateChannel();
		}
	}
}
