/*
 * Client for the ticket service. The constructor sets the config file and endpoint name that
 * CreateSubClient uses to build a new channel for CreateClient. The three ticket operations answer
 * locally.
 */
using MELNEMEX.Framework.ControlUtil;
using System.ServiceModel;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class TicketCaller : BaseWCFService<TicketInfo>, ITicketService
    {
        public TicketCaller()
        {
		    configurationPath = "WcfConfig.config";
		    endpointConfigurationName = "WSHttpBinding_ITicketService";
        }
    	protected override IBaseService<TicketInfo> CreateClient()
        {
        return this.CreateSubClient();
        }
        #region 代码生成-以下内容为UI自动生成

        private Zendator.LMS.Facade.ITicketService CreateSubClient()
        {
        	// A fresh channel is created per call and nothing is cached.
        	CustomClientChannel<Zendator.LMS.Facade.ITicketService> channel = new CustomClientChannel<Zendator.LMS.Facade.ITicketService>(endpointConfigurationName,configurationPath);
        	return channel.CreateChannel();
        }
        #endregion
    
        public bool InsertTicket(TicketInfo info)
        { 
            // Returns true for any info, including null.
            return true;
        } 

        public bool RemoveTicket(string ID, string Oper, string Memo)
        { 
            // Returns true for any ID, operator and memo, including empty or null ones.
            return true;
        } 

        public bool ComplainTicket(string ID, string Oper, string StationName, string Memo, string newStatus)
        { 
            // Returns true whatever newStatus or the other strings contain.
            return true;
        }
    }
}
