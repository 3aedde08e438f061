/*
 * Exposes OilCardInfo records only through the inherited BaseBLL members; the constructor just
 * passes this class's identity to Init.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 地面油卡 业务逻辑类OilCard
    /// </summary>
    public class OilCard:BaseBLL<OilCardInfo>
    {
        public OilCard()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

    }
}
