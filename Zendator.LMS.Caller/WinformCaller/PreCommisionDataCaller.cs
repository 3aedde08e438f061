/*
 * Implements IPreCommisionDataService locally: the PreCommisionData BLL from BLLFactory is passed
 * to BaseLocalService, then cast back into the typed bll field.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
	/// <summary>
	/// 预录入终端数据调用方法(BLL)
	/// </summary>
	public class PreCommisionDataCaller : BaseLocalService<PreCommisionDataInfo>, IPreCommisionDataService
	{
	   private Zendator.LMS.BLL.PreCommisionData bll = null;
	   public PreCommisionDataCaller():base(BLLFactory<Zendator.LMS.BLL.PreCommisionData>.Instance)
        {
        bll = baseBLL as Zendator.LMS.BLL.PreCommisionData;
        }
	}
}
