/*
 * WCF contract over EmployeeClassInfo adding GetTree, which takes no arguments and returns the
 * classes as a list of EmployeeClassNodeInfo.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.Facade
{
    [ServiceContract]
    public interface IEmployeeClassService :IBaseService<EmployeeClassInfo>
    {
        [OperationContract]
        List<EmployeeClassNodeInfo> GetTree();
    }
}
