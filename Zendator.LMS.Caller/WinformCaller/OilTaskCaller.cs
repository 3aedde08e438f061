/*
 * Local IOilTaskService implementation that passes the OilTask instance from BLLFactory to
 * BaseLocalService and adds no operations.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
namespace Zendator.LMS.WinformCaller
{public class OilTaskCaller:BaseLocalService<OilTaskInfo>,IOilTaskService
    {
    BLL.OilTask bll=null;
    public OilTaskCaller() : base(BLLFactory<OilTask>.Instance)
    {
      
        bll = baseBLL as OilTask;
    }
    }
}
