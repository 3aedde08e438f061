/*
 * Supplies channels for the transfer account service. The constructor sets the config file and
 * endpoint name, and each CreateClient call gets a new channel that CreateSubClient builds from
 * those values.
 */
using MELNEMEX.Framework.ControlUtil;
using System.ServiceModel;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class TransferAccountCaller : BaseWCFService<TransferAccountInfo>, ITransferAccountService
    {
        public TransferAccountCaller()
        {
		    configurationPath = "WcfConfig.config";
		    endpointConfigurationName = "WSHttpBinding_ITransferAccountService";
        }
    	protected override IBaseService<TransferAccountInfo> CreateClient()
        {
        return this.CreateSubClient();
        }
        #region 代码生成-以下内容为UI自动生成

        private Zendator.LMS.Facade.ITransferAccountService CreateSubClient()
        {
        	// The endpoint name and config path come from the constructor; the channel is typed as
        	// the facade interface and returned without caching.
        	CustomClientChannel<Zendator.LMS.Facade.ITransferAccountService> channel = new CustomClientChannel<Zendator.LMS.Facade.ITransferAccountService>(endpointConfigurationName,configurationPath);
        	return channel.CreateChannel();
        }
        #endregion
    }
}
