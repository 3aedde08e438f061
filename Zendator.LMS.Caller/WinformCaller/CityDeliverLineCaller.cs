/*
 * Implements ICityDeliverLineService for CityDeliverLineInfo records. The constructor gives the
 * CityDeliverLine object from BLLFactory to the BaseLocalService base and also keeps it in bll
 * under its own type.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.WinformCaller
{
    /// <summary>
    /// ³ÇÊÐ¼®±ðÏßÂ· ·ÖÕ¾ÉÏÃÅÏÂÃÅÊÓ·¶Î§
    /// </summary>
    public class CityDeliverLineCaller : MELNEMEX.Framework.ControlUtil.Facade.BaseLocalService<CityDeliverLineInfo>, ICityDeliverLineService
    {
        private CityDeliverLine bll = null;
        public CityDeliverLineCaller()
            : base(BLLFactory<CityDeliverLine>.Instance)
        {
            bll = baseBLL as CityDeliverLine;
        }
    }
}
