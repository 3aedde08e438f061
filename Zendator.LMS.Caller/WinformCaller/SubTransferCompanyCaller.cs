/*
 * Serves ISubTransferCompanyService in-process through BaseLocalService. It adds DeleteCompany,
 * which passes the ID string straight to the business object and returns its bool.
 */
using MELNEMEX.Pager.WinControls;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.BLL;


namespace Zendator.LMS.WinformCaller
{
    public class SubTransferCompanyCaller : BaseLocalService<SubTransferCompanyInfo>, ISubTransferCompanyService
    {
        SubTransferCompany bll = null;
        
        public SubTransferCompanyCaller ()
            : base (MELNEMEX.Framework.ControlUtil.BLLFactory<SubTransferCompany>.Instance)
        {
            bll = baseBLL as SubTransferCompany;
        }
        
        /// <summary>
        /// A null or empty ID reaches the business layer unchecked.
        /// </summary>
        public bool DeleteCompany(string ID)
        {
            return bll.DeleteCompany(ID);
        }
    }
}
