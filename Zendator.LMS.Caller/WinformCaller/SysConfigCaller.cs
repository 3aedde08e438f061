/*
 * Runs the system-config facade locally. The BLLFactory instance is given to the base class and
 * kept typed as SysConfig, and both lookups by configuration name are passed straight to it.
 */
using System.Collections.Generic;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
namespace Zendator.LMS.WinformCaller
{
	/// <summary>
	/// SysConfigCaller
	/// </summary>
    public class SysConfigCaller : BaseLocalService<SysConfigInfo>, ISysConfigService
    {
         private Zendator.LMS.BLL.SysConfig bll=null;
         public SysConfigCaller()
            : base(BLLFactory<Zendator.LMS.BLL.SysConfig>.Instance)
        {
            // Both methods below use this typed reference. The as-cast leaves it null on a type
            // mismatch.
            bll = baseBLL as Zendator.LMS.BLL.SysConfig;
        }

        /// <summary>
        /// Returns whatever array the business object produces for this name, without change.
        /// </summary>
        public CListItem[] GetSysConfigList(string ConName)
        {
            return bll.GetSysConfigList(ConName);
        }

        public List<SysConfigInfo> GetSysConfigMList(string ConName)
        {
            return bll.GetSysConfigMList(ConName);
        }

    } 
}
