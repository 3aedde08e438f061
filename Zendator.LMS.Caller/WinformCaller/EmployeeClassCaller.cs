/*
 * Local EmployeeClassInfo service that adds GetTree on top of the base operations and delegates it
 * to the EmployeeClass business object obtained from BLLFactory.
 */
using System.Collections.Generic;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.Entity;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System.Collections.Generic;

namespace Zendator.LMS.WinformCaller
{
    /// <summary>
    /// 类EmployeeClass。
    /// </summary>
    public class EmployeeClassCaller : BaseLocalService<EmployeeClassInfo>, IEmployeeClassService
    {
        private EmployeeClass bll = null;

        public EmployeeClassCaller()
            : base(BLLFactory<EmployeeClass>.Instance)
        {
            this.bll = baseBLL as EmployeeClass;
        }

        public List<EmployeeClassNodeInfo> GetTree()
        {
            // Hands back the same list reference the business object returns; nothing is copied or
            // filtered here.
            List<EmployeeClassNodeInfo> tree = bll.GetTree();
            return tree;
        }
    }
}
