/*
 * Gives StationRelationInfo records only the inherited BaseBLL members; the constructor just
 * passes this class's identity to Init.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 站点关系 业务逻辑类StationRelation
    /// StationRelation
    /// </summary>
    public class StationRelation : BaseBLL<StationRelationInfo>
    {
        public StationRelation()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
    }
}
