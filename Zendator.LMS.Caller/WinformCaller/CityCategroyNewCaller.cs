/*
 * Implements ICityCategroyNewService for CityCategroyNewInfo records. The constructor passes the
 * CityCategroyNew object from BLLFactory to the BaseLocalService base and keeps it in bll.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.WinformCaller
{
    /// <summary>
    /// ³ÇÊÐ¼®±ð¶ÔÓ¦¾íÉíºÅ¡£
    /// </summary>
    public class CityCategroyNewCaller : MELNEMEX.Framework.ControlUtil.Facade.BaseLocalService<CityCategroyNewInfo>, ICityCategroyNewService
    {
        private CityCategroyNew bll = null;
        public CityCategroyNewCaller()
            : base(BLLFactory<CityCategroyNew>.Instance)
        {
            bll = baseBLL as CityCategroyNew;
        }
    }
}
