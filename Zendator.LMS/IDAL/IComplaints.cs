using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：Complaints（ComplaintsInfo）操作接口
    /// </summary>
    public interface IComplaints : IBaseDAL<ComplaintsInfo>
    {
    }
}
