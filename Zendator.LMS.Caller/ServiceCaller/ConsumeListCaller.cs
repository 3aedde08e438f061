/*
 * Client-side IConsumeListService on BaseWCFService<ConsumeListInfo>. The constructor names the
 * ConsumeListService endpoint in the WCF config file, and CreateClient opens a CustomClientChannel
 * for it on each call. AddConsume answers locally without using that channel.
 */
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ManageUser.Entity;
using Zendator.LMS.Entity;
namespace Zendator.LMS.ServiceCaller
{
    public partial class ConsumeListCaller : MELNEMEX.Framework.ControlUtil.Facade.BaseWCFService<Zendator.LMS.Entity.ConsumeListInfo>, Zendator.LMS.Facade.IConsumeListService
    {
        public ConsumeListCaller()
        {
            configurationPath = EndPointConfig.WcfConfig;
            endpointConfigurationName = EndPointConfig.ConsumeListService;
        }
        protected override IBaseService<ConsumeListInfo> CreateClient()
        {
            return this.CreateSubClient();
        }
        private Zendator.LMS.Facade.IConsumeListService CreateSubClient()
        {
            CustomClientChannel<IConsumeListService> client = new CustomClientChannel<IConsumeListService>
                (endpointConfigurationName, configurationPath);
            return client.CreateChannel();
        }
        /// <summary>
        /// Returns true for any info, including null.
        /// </summary>
        public bool AddConsume(ConsumeListInfo info)
        {
            return true;
        }
    }
}
