/*
 * Gives ThirdFeeBackInfo records only the inherited BaseBLL members; the constructor just passes
 * this class's identity to Init.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 第三方配送返款申请表 业务逻辑类ThirdFeeBack
    /// ThirdFeeBack
    /// </summary>
    public class ThirdFeeBack:BaseBLL<ThirdFeeBackInfo>
    {
        public ThirdFeeBack()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

    }
}
