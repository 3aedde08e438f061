using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
	/// <summary>
    /// 说明：仓库安排申请表（InWhApply）操作接口
    /// 编写日期:2012-3-22 10:17:37
	/// </summary>
	public interface IArrange : IBaseDAL<ArrangeInfo>
	{
        /// <summary>
        /// 确认安排
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="HQStationID"></param>
        /// <param name="OperName"></param>
        /// <returns></returns>
        bool ConfirmArrange(string ID, string HQStationID, string OperName);
	} 
}
