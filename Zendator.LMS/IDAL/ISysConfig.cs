using Zendator.LMS.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.IDAL
{
    public partial interface ISysConfig : IBaseDAL<SysConfigInfo>
    {
        /// <summary>
        /// 获取指定配置项的值集合
        /// </summary>
        /// <param name="ConName"></param>
        /// <returns></returns>
        CListItem[] GetSysConfigList(string ConName);

    }
}
