/*
 * Builds TransferErrorInfo service clients from the endpoint name and config path set in the
 * constructor, and creates a new channel each time CreateClient runs.
 */
namespace Zendator.LMS.ServiceCaller
{
	using MELNEMEX.Framework.ControlUtil.Facade;
	using Zendator.LMS.Entity;
	using Zendator.LMS.Facade;
	public class TransferErrorCaller : BaseWCFService<TransferErrorInfo>,Zendator.LMS.Facade.ITransferErrorService,IBaseService<Zendator.LMS.Entity.TransferErrorInfo>
	{
		/// <summary>
		/// This must run before any client is made, because CreateSubClient reads both inherited
		/// fields.
		/// </summary>
		public TransferErrorCaller(){
			this.configurationPath = "WcfConfig.config";
			endpointConfigurationName = "WSHttpBinding_ITransferErrorService";
		}

		protected override IBaseService<Zendator.LMS.Entity.TransferErrorInfo> CreateClient()
		{
			return CreateSubClient();
		}

		private Zendator.LMS.Facade.ITransferErrorService CreateSubClient()
		{
			CustomClientChannel<Zendator.LMS.Facade.ITransferErrorService> cl = new CustomClientChannel<Zendator.LMS.Facade.ITransferErrorService>(endpointConfigurationName, configurationPath);
			return cl.CreateChannel();
		}
	}
}
