/*
 * Business-logic class for WorkerBankCardInfoInfo records whose constructor, after Init, wires
 * baseDal's OnOperationLog event to the security module's operation-log handler.
 */
using System.Reflection;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using MELNEMEX.Security.BLL;

namespace Zendator.LMS.BLL
{
    public class WorkerBankCardInfo : BaseBLL<WorkerBankCardInfoInfo>
    {
        public WorkerBankCardInfo()
        {
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
            // Init must run first so that baseDal is set before subscribing, and each construction
            // attaches the handler once more.
            base.baseDal.OnOperationLog += new OperationLogEventHandler(MELNEMEX.Security.BLL.OperationLog.OnOperationLog);
        }


    }
}
