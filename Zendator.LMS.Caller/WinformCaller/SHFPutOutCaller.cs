/*
 * Local ISHFPutOutService implementation that passes the SHFPutOut instance from BLLFactory to
 * BaseLocalService and adds no operations.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
namespace Zendator.LMS.WinformCaller
{public class
SHFPutOutCaller:BaseLocalService<SHFPutOutInfo>,ISHFPutOutService
    {
    BLL.SHFPutOut bll=null;
    public SHFPutOutCaller() : base(BLLFactory<SHFPutOut>.Instance)
    {
      
        bll = baseBLL as SHFPutOut;
    }
    }
}
