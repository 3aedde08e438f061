using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：Employee（EmployeeInfo）操作接口
    /// </summary>
    public interface IEmployee : IBaseDAL<EmployeeInfo>
    {
    }
}
