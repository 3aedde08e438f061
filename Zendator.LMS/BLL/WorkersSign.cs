/*
 * Adds a sign-in call for WorkersSignInfo to BaseBLL and passes it to IWorkersSign with its extra
 * values.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 工作人员签到表 业务逻辑类WorkersSign
    /// WorkersSign
    /// </summary>
    public class WorkersSign : BaseBLL<WorkersSignInfo>
    {
        public WorkersSign()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
        /// <summary>
        /// 签到操作
        /// </summary>
        /// <param name="info"></param>
        /// <param name="dict"></param>
        /// <returns></returns>
        public bool WorkerSign(WorkersSignInfo info, Dictionary<string, string> dict)
        {
            // info and dict go to the data layer together; no key in dict is required or checked
            // here.
            IWorkersSign idal = baseDal as IWorkersSign;
            return idal.WorkerSign(info, dict);
        }

    }
}
