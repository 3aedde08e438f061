/*
 * Serves EmployeeInfo in-process by giving BaseLocalService the Employee object from BLLFactory
 * and keeping a typed copy of it in bll.
 */
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.Entity;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.WinformCaller
{
    /// <summary>
    /// 类Employee。
    /// </summary>
    public class EmployeeCaller : BaseLocalService<EmployeeInfo>, IEmployeeService
    {
        private Employee bll = null;

        public EmployeeCaller()
            : base(BLLFactory<Employee>.Instance)
        {
            this.bll = baseBLL as Employee;
        }
    }
}
