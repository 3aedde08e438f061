/*
 * Gives Syn_CityListInfo records only the inherited BaseBLL members; the constructor passes this
 * class's identity and "BLL." to Init.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 站点同城同镇信息维护表 业务逻辑类Syn_CityList
    /// Syn_CityList
    /// </summary>
    public class Syn_CityList:BaseBLL<Syn_CityListInfo>
    {
        public Syn_CityList()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

    }
}
