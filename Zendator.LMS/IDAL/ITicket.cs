/*
 * Extends IBaseDAL for TicketInfo with insert, remove and complain operations, each reporting its
 * result as a bool.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
   public interface ITicket : IBaseDAL<TicketInfo>
    {
        bool InsertTicket(TicketInfo info);

        bool RemoveTicket(string ID, string Oper, string Memo);
        bool ComplainTicket(string ID, string Oper, string StationName, string Memo, string newStatus);

    }
}
