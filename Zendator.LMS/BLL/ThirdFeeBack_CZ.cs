/*
 * Exposes ThirdFeeBack_CZInfo records only through BaseBLL; the constructor passes the type name,
 * the assembly name and "BLL." to Init.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 第三方配送返款冲正表 业务逻辑类ThirdFeeBack_CZ
    /// ThirdFeeBack_CZ
    /// </summary>
    public class ThirdFeeBack_CZ:BaseBLL<ThirdFeeBack_CZInfo>
    {
        public ThirdFeeBack_CZ()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

    }
}
