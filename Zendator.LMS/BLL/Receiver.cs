/*
 * Business-layer entry for ReceiverInfo. DeleteTel passes the ID, end station and phone number to
 * IReceiver through the cast baseDal and returns its flag.
 */
using System.Reflection;

using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.BLL
{
    public class Receiver : BaseBLL<ReceiverInfo>
    {
        public Receiver()
        {
            Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

        public bool DeleteTel(string Id,string EndStation,string Tel)
        {
            Zendator.LMS.IDAL.IReceiver receiverIDAL = baseDal as Zendator.LMS.IDAL.IReceiver;
            return receiverIDAL.DeleteTel(Id, EndStation, Tel);
        }
    }
}
