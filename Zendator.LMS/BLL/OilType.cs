/*
 * Gives OilTypeInfo records only the inherited BaseBLL members; the constructor passes this
 * class's full name, the assembly name and "BLL." to Init.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 油品种类 业务逻辑类OilType
    /// OilType
    /// </summary>
    public class OilType:BaseBLL<OilTypeInfo>
    {
        public OilType()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

    }
}
