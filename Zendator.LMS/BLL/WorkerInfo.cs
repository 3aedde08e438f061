/*
 * Gives WorkerInfoInfo records only the inherited BaseBLL members; the constructor passes this
 * class's identity and "BLL." to Init.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 临时工信息表 业务逻辑类WorkerInfo
    /// WorkerInfo
    /// </summary>
    public class WorkerInfo:BaseBLL<WorkerInfoInfo>
    {
        public WorkerInfo()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

    }
}
