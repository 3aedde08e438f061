/*
 * Gives UserStationRelationInfo records only the inherited BaseBLL members; the constructor hands
 * Init the type name, the assembly name and "BLL.".
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 账号与站点关系 业务逻辑类UserStationRelation
    /// UserStationRelation
    /// </summary>
    public class UserStationRelation:BaseBLL<UserStationRelationInfo>
    {
        public UserStationRelation()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
    }
}
