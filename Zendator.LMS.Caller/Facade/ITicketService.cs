/*
 * Declares the WCF ticket contract and adds insert, remove and complain calls, each reporting its
 * result as a bool.
 */
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
namespace Zendator.LMS.Facade
{
    [ServiceContract]
    public interface ITicketService : IBaseService<TicketInfo>
    {
        [OperationContract]
        bool  InsertTicket(TicketInfo info);

        [OperationContract]
        bool RemoveTicket(string ID, string Oper, string Memo);

        /// <summary>
        /// newStatus is plain text, so the contract does not restrict the status values a caller
        /// may send.
        /// </summary>
        [OperationContract]
        bool ComplainTicket(string ID, string Oper, string StationName,string Memo,string newStatus);
    }
}
