using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using System.Data;

namespace Zendator.LMS.Facade
{
    /// <summary>
    /// 物流统计表的服务接口(ServiceContract)
    /// </summary>
    [ServiceContract]
    public interface IStateReportService : IBaseService<StateReportInfo>
    {

        /// <summary>
        /// 网点滞留物品统计
        /// </summary>
        [OperationContract]
        DataTable GetNetGoodState(string belong, string stype, string station, string sdate, string edate, int type);
    }
}
