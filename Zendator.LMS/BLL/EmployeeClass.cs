/*
 * Business-logic class for EmployeeClassInfo records that adds GetTree, which returns a list of
 * EmployeeClassNodeInfo nodes.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using System.Reflection;
using Zendator.LMS.IDAL;
using Zendator.LMS.DALSQL;

namespace Zendator.LMS.BLL
{
    public class EmployeeClass : BaseBLL<EmployeeClassInfo>
    {
        public EmployeeClass()
        {
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

        public List<EmployeeClassNodeInfo> GetTree()
        {
            // Unlike the other extension methods, this call does not go through baseDal; it always
            // uses the DALSQL EmployeeClass singleton directly.
            return Zendator.LMS.DALSQL.EmployeeClass.Instance.GetTree();
        }
    }
}
