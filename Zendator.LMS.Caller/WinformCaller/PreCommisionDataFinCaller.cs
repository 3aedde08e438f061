/*
 * Local IPreCommisionDataFinService implementation that gives BaseLocalService the
 * PreCommisionDataFin instance from BLLFactory and declares nothing further.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
namespace Zendator.LMS.WinformCaller
{public class
PreCommisionDataFinCaller:BaseLocalService<PreCommisionDataFinInfo>,IPreCommisionDataFinService
    {
    BLL.PreCommisionDataFin bll=null;
    public PreCommisionDataFinCaller() : base(BLLFactory<PreCommisionDataFin>.Instance)
    {
      
        bll = baseBLL as PreCommisionDataFin;
    }
    }
}
