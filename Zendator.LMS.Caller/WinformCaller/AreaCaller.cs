/*
 * Implements IAreaService for AreaInfo records. The constructor hands the Area object from
 * BLLFactory to the BaseLocalService base and keeps a typed reference to it.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.WinformCaller
{
    /// <summary>
    /// ÊÐÇø±í
    /// </summary>
    public class AreaCaller : MELNEMEX.Framework.ControlUtil.Facade.BaseLocalService<AreaInfo>, IAreaService
    {
        private Area bll = null;
        public AreaCaller()
            : base(BLLFactory<Area>.Instance)
        {
            bll = baseBLL as Area;
        }
    }
}
