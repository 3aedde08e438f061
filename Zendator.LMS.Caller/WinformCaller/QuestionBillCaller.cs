/*
 * Provides IQuestionBillService in-process by handing the QuestionBill BLL from BLLFactory to the
 * base class and keeping it as bll.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
	/// <summary>
	/// 问题件表调用方法(BLL)
	/// </summary>
	public class QuestionBillCaller : BaseLocalService<QuestionBillInfo>, IQuestionBillService
	{
	   private Zendator.LMS.BLL.QuestionBill bll = null;
	   public QuestionBillCaller():base(BLLFactory<Zendator.LMS.BLL.QuestionBill>.Instance)
        {
        bll = baseBLL as Zendator.LMS.BLL.QuestionBill;
        }
	}
}
