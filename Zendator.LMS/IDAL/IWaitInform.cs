/*
 * Extends IBaseDAL for WaitInformInfo with an edit taking a bill ID, an event and a fee.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    public interface IWaitInform : IBaseDAL<WaitInformInfo>
    {
        bool EditWaitInform(string BillID, FreightEventInfo eventinfo, decimal OperFee);
    }
}
