/*
 * Exposes PreCommisionDataInfo records only through the inherited BaseBLL members; the constructor
 * just identifies this class to Init.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 应付实付数据表 业务逻辑类PreCommisionData
    /// PreCommisionData
    /// </summary>
    public class PreCommisionData:BaseBLL<PreCommisionDataInfo>
    {
        public PreCommisionData()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

    }
}
