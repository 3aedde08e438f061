using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
	/// <summary>
    /// 说明：CommisionFreezeList操作接口
    /// 编写日期:2016-2-25 11:23:48
	/// </summary>
	public interface ICommisionFreezeList : IBaseDAL<CommisionFreezeListInfo>
    {
        /// <summary>
        /// 功能：手动新增佣金冻结
        /// </summary>
        /// <param name="pkid"></param>
        /// <param name="values"></param>
        /// <param name="eventinfo"></param>
        /// <returns></returns>
        bool AddCommision(int pkid,string[] values,FreightEventInfo eventinfo); 
        /// <summary>
        /// 功能：手动编辑佣金冻结
        /// </summary>
        /// <param name="pkid"></param>
        /// <param name="values"></param>
        /// <param name="eventinfo"></param>
        /// <returns></returns>
        bool EditCommision(int pkid, string[] values, FreightEventInfo eventinfo);
	} 
}
