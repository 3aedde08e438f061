using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：MonthDownDetail（MonthDownDetailInfo）操作接口
    /// </summary>
    public interface IMonthDownDetail : IBaseDAL<MonthDownDetailInfo>
    {
    }
}
