/*
 * In-process ISCardDownloadDetailService implementation built on the SCardDownloadDetail business
 * object from BLLFactory; beyond the base class it only holds that object, cast to its concrete
 * type, in bll.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
    public class SCardDownloadDetailCaller : BaseLocalService<SCardDownloadDetailInfo>, Zendator.LMS.Facade.ISCardDownloadDetailService
    {
        private Zendator.LMS.BLL.SCardDownloadDetail bll= null;
        public SCardDownloadDetailCaller()
            : base(BLLFactory<Zendator.LMS.BLL.SCardDownloadDetail>.Instance)
        {
            bll = baseBLL as Zendator.LMS.BLL.SCardDownloadDetail;
        }


    }
}
