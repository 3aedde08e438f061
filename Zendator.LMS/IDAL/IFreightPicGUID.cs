using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：FreightPicGUID（FreightPicGUIDInfo）操作接口
    /// </summary>
    public interface IFreightPicGUID : IBaseDAL<FreightPicGUIDInfo>
    {
    }
}
