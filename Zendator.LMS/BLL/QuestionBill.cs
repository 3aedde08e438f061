/*
 * Gives QuestionBillInfo records only the inherited BaseBLL members; the constructor passes this
 * class's identity and "BLL." to Init.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 问题件登记表 业务逻辑类QuestionBill
    /// QuestionBill
    /// </summary>
    public class QuestionBill:BaseBLL<QuestionBillInfo>
    {
        public QuestionBill()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

    }
}
