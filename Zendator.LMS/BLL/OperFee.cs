/*
 * Exposes OperFeeInfo records only through BaseBLL; the constructor hands Init the type name, the
 * assembly name and the prefix "BLL.".
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 费用操作记录 业务逻辑类OperFee
    /// </summary>
    public class OperFee:BaseBLL<OperFeeInfo>
    {
        public OperFee()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

    }
}
