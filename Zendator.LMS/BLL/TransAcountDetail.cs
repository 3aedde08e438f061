/*
 * Gives TransAcountDetailInfo records only the inherited BaseBLL members; the constructor passes
 * the type name, the assembly name and "BLL." to Init.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 汇总电子对账单详细表 业务逻辑类TransAcountDetail
    /// TransAcountDetail
    /// </summary>
    public class TransAcountDetail:BaseBLL<TransAcountDetailInfo>
    {
        public TransAcountDetail()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

    }
}
