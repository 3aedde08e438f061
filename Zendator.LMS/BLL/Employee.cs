/*
 * Business-logic class for EmployeeInfo records, adding no members; the constructor hands its full
 * type name, assembly name and "BLL." to Init.
 */
using System.Reflection;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.DALSQL;

namespace Zendator.LMS.BLL
{
    public class Employee : BaseBLL<EmployeeInfo>
    {
        public Employee()
        {
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
    }
}
