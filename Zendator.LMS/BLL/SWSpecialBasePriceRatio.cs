/*
 * Gives SWSpecialBasePriceRatioInfo records only the inherited BaseBLL members; the constructor
 * passes this class's identity and the prefix "BLL." to Init.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 公布特殊费用系数 业务逻辑类SWSpecialBasePriceRatio
    /// SWSpecialBasePriceRatio
    /// </summary>
    public class SWSpecialBasePriceRatio:BaseBLL<SWSpecialBasePriceRatioInfo>
    {
        public SWSpecialBasePriceRatio()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

    }
}
