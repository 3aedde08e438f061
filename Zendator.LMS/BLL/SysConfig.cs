/*
 * Business-logic class for SysConfigInfo that adds two lookups by ConName, each cast through
 * ISysConfig and returned unchanged.
 */
using System.Collections.Generic;
using System.Reflection;
using MELNEMEX.Security.BLL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Security.Core;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.BLL
{
	/// <summary>
    /// 业务逻辑类 SysConfig 的摘要说明。
	/// </summary>
    public class SysConfig : BaseBLL<SysConfigInfo>
	{

        public SysConfig()
        {
            base.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
        /// <summary>
        /// 获得数据列表对象
        /// </summary>
        /// <param name="ConName">变量名称(为空时查询所有的BM的对象集合)</param>
        /// <returns></returns>
        public CListItem[] GetSysConfigList(string ConName)
        {
            // Returns CListItem items, while GetSysConfigMList returns full SysConfigInfo objects
            // for the same ConName argument.
            var dal = this.baseDal as Zendator.LMS.IDAL.ISysConfig;
            return dal.GetSysConfigList(ConName);
        }

        /// <summary>
        /// 获得SYSCONFIG信息对象
        /// </summary>
        /// <param name="ConName">变量名称(为空时查询所有的BM的对象集合)</param>
        /// <returns></returns>
        public List<SysConfigInfo> GetSysConfigMList(string ConName)
        {
            // If baseDal is not an ISysConfig the cast yields null and the call throws
            // NullReferenceException.
            var dal = this.baseDal as Zendator.LMS.IDAL.ISysConfig;
            return dal.GetSysConfigMList(ConName);
        }
    }
}
