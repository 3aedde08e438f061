/*
 * Serves ITicketService in-process. It adds insert, remove and complain calls that forward to the
 * Ticket business object and return its bool result unchanged.
 */
using MELNEMEX.Pager.WinControls;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.BLL;


namespace Zendator.LMS.WinformCaller
{
    public class TicketCaller : BaseLocalService<TicketInfo>, ITicketService
    {
        Ticket bll = null;
        
        public TicketCaller ()
            : base (MELNEMEX.Framework.ControlUtil.BLLFactory<Ticket>.Instance)
        {
            bll = baseBLL as Ticket;
        }
        
        public bool InsertTicket(TicketInfo info)
        {
            return bll.InsertTicket(info);
        }
        
        public bool RemoveTicket(string ID, string Oper, string Memo)
        {
            return bll.RemoveTicket(ID,Oper,Memo);
        }
        
        /// <summary>
        /// Five string parameters are forwarded by position, so ID, Oper, StationName, Memo and
        /// newStatus must stay in the business method's order.
        /// </summary>
        public bool ComplainTicket(string ID, string Oper, string StationName, string Memo, string newStatus)
        {
            return bll.ComplainTicket(ID,Oper,StationName,Memo,newStatus);
        }
    }
}
