/*
 * Gives ThirdModifyHKInfo records only the inherited BaseBLL members; the constructor passes this
 * class's identity and "BLL." to Init.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 中转修改回款信息表 业务逻辑类ThirdModifyHK
    /// ThirdModifyHK
    /// </summary>
    public class ThirdModifyHK:BaseBLL<ThirdModifyHKInfo>
    {
        public ThirdModifyHK()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

    }
}
