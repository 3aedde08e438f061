/*
 * Declares the WCF contract for oil card consumption, adding an insert that returns a string.
 */
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;

namespace Zendator.LMS.Facade
{
      /// <summary>
       /// 油卡消费表的服务接口(ServiceContract)
      /// </summary>
    [ServiceContract]
    public interface IOilCardConsumeService : IBaseService<OilCardConsumeInfo>
    {
        /// <summary>
        /// Returns a string, not a bool.
        /// </summary>
        [OperationContract]
        string OilCardConsumeInsert(OilCardConsumeInfo info);
    }
}
