/*
 * Implements ICityAccountService for CityAccountInfo records. The constructor gives the
 * CityAccount object from BLLFactory to the BaseLocalService base and keeps a typed reference to
 * it.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.WinformCaller
{
    /// <summary>
    /// ³ÇÊÐ×ÔÓÐÕËÎñ
    /// </summary>
    public class CityAccountCaller : MELNEMEX.Framework.ControlUtil.Facade.BaseLocalService<CityAccountInfo>, ICityAccountService
    {
        private CityAccount bll = null;
        public CityAccountCaller()
            : base(BLLFactory<CityAccount>.Instance)
        {
            bll = baseBLL as CityAccount;
        }
    }
}
