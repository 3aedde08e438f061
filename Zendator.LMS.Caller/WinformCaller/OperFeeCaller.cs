/*
 * Serves IOperFeeService from the local OperFee BLL: the factory instance goes to the base class
 * and is also held as bll.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
	/// <summary>
	/// 其他费用类型表调用方法(BLL)
	/// </summary>
	public class OperFeeCaller : BaseLocalService<OperFeeInfo>, IOperFeeService
	{
	   private Zendator.LMS.BLL.OperFee bll = null;
	   public OperFeeCaller():base(BLLFactory<Zendator.LMS.BLL.OperFee>.Instance)
        {
        bll = baseBLL as Zendator.LMS.BLL.OperFee;
        }
	}
}
