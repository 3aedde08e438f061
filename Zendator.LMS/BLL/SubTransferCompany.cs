/*
 * Adds one delete call to the BaseBLL members for SubTransferCompanyInfo and sends it to
 * ISubTransferCompany.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 子航转快递公司 业务逻辑类SubTransferCompany
    /// SubTransferCompany
    /// </summary>
    public class SubTransferCompany:BaseBLL<SubTransferCompanyInfo>
    {
        public SubTransferCompany()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
        /// <summary>
        /// ID is forwarded as a string without checks, and the data layer's bool is returned as it
        /// is.
        /// </summary>
        public bool DeleteCompany(string ID)
        {
            ISubTransferCompany idal = baseDal as ISubTransferCompany;
            return idal.DeleteCompany(ID);
        }
    }
}
