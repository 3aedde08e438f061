using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
	/// <summary>
    /// 说明：CityCategroy操作接口
    /// 编写日期:2014-9-10 12:10:49
	/// </summary>
	public interface ICityCategroy : IBaseDAL<CityCategroyInfo>
    {
        /// <summary>
        /// 功能：获取分类代码
        /// </summary>
        /// <param name="station"></param>
        /// <param name="classType">分类是出账类型（计入应收）、冲账类型（计入已收）</param>
        /// <param name="type">是邮票类型(邮票类型、专线邮票类型)</param>
        /// <returns></returns>
        string GetCateCode(string station,string classType, string type);

	} 
}
