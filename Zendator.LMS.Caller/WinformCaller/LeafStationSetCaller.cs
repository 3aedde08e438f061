/*
 * Manages leaf station settings in process. BaseLocalService gets the BLL LeafStationSet from
 * BLLFactory, and SetLeafStationSet forwards a whole list to it in one call.
 */
namespace Zendator.LMS.WinformCaller
{
    using System.Collections.Generic;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.Framework.ControlUtil.Facade;
    using Zendator.LMS.Entity;
    using Zendator.LMS.Facade;
    using Zendator.LMS.BLL;
    using Zendator.LMS.DALSQL;
    using LeafStationSet = Zendator.LMS.BLL.LeafStationSet;
    #region  Service接口 自动产生程序 
    /// <summary>
    /// LeafStationSet调用类,该类是本地类。 
    /// </summary>
    public class LeafStationSetCaller : BaseLocalService<LeafStationSetInfo>, ILeafStationSetService
    {
        private LeafStationSet bll = null;

        /// <summary>
        /// 构造函数。
        /// </summary>
        /// 
        public LeafStationSetCaller() : base(BLLFactory<LeafStationSet>.Instance)
        {
            // With as, a baseBLL of another type makes this null instead of throwing.
            bll = baseBLL as LeafStationSet;
        }

        #region 自定义接口

        public bool SetLeafStationSet(List<LeafStationSetInfo> list)
        {
            // The list reference goes to the business layer unchanged, and its bool result comes
            // straight back.
            return this.bll.SetLeafStationSet(list);
        }

        #endregion
    }
    #endregion
}
