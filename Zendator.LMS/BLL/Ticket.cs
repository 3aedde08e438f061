/*
 * Adds insert, remove and complain calls for TicketInfo records to the BaseBLL members, and each
 * one is forwarded through ITicket with its bool result returned.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 票据 业务逻辑类Ticket
    /// Ticket
    /// </summary>
    public class Ticket:BaseBLL<TicketInfo>
    {
        public Ticket()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
        public bool InsertTicket(TicketInfo info)
        {
            ITicket idal = baseDal as ITicket;
            return idal.InsertTicket(info);
        }
        /// <summary>
        /// Oper and Memo are passed with ID, so the data layer receives who acted and why with the
        /// removal.
        /// </summary>
        public bool RemoveTicket(string ID, string Oper, string Memo)
        {
            ITicket idal = baseDal as ITicket;
            return idal.RemoveTicket(ID, Oper,Memo);
        }
        /// <summary>
        /// newStatus is forwarded without being compared to any current status in this layer.
        /// </summary>
        public bool ComplainTicket(string ID, string Oper, string StationName, string Memo, string newStatus)
        {
            ITicket idal = baseDal as ITicket;
            return idal.ComplainTicket(ID, Oper, StationName, Memo,newStatus);
        }
    }
}
