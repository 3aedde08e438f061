using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：TruckSeq（TruckSeqInfo）操作接口
    /// </summary>
    public interface ITruckSeq : IBaseDAL<TruckSeqInfo>
    {
    }
}
