using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：QuestionBill（QuestionBillInfo）操作接口
    /// </summary>
    public interface IQuestionBill : IBaseDAL<QuestionBillInfo>
    {
    }
}
