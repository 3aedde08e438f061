/*
 * Declares a WCF service contract over ArrangeInfo that adds one operation, ConfirmArrange, which
 * returns true or false to the caller.
 */
using System.ServiceModel;
using System.ServiceModel.Web;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;

namespace Zendator.LMS.Facade
{
    [ServiceContract]
    public interface IArrangeService: IBaseService<ArrangeInfo>
    {
        [OperationContract]
        bool ConfirmArrange(string ID, string HQStationID, string OperName);
    }
}
