/*
 * Declares the WCF contract for sub transfer companies and adds a delete-by-ID call to the
 * inherited base operations.
 */
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
namespace Zendator.LMS.Facade
{
    [ServiceContract]
    public interface ISubTransferCompanyService : IBaseService<SubTransferCompanyInfo>
    {
        [OperationContract]
        bool DeleteCompany(string ID);
    }
}
