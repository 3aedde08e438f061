using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
	/// <summary>
    /// 说明：Bf_FundRecord操作接口
    /// 编写日期:2018-1-29 15:13:51
	/// </summary>
	public interface IBfFundRecord : IBaseDAL<BfFundRecordInfo>
	{
        /// <summary>
        /// 新增资金流水
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        string AddFundRecord(BfFundRecordInfo info);

	} 
}
