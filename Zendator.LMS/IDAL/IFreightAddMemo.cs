using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：FreightAddMemo（FreightAddMemoInfo）操作接口
    /// </summary>
    public interface IFreightAddMemo : IBaseDAL<FreightAddMemoInfo>
    {
    }
}
