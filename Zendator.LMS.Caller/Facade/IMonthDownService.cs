using System.Collections.Generic;
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using System.Data;

namespace Zendator.LMS.Facade
{
      /// <summary>
       /// 月结下载表的服务接口(ServiceContract)
      /// </summary>
    [ServiceContract]
    public interface IMonthDownService : IBaseService<MonthDownInfo>
    {
        /// <summary>
        /// 下载月结
        /// </summary>
        [OperationContract]
        string DownYJ(MonthDownInfo info, List<MonthDownDetailInfo> list, FreightEventInfo eventinfo);
        /// <summary>
        /// Two event records are passed in this call.
        /// </summary>
        [OperationContract]
        bool HQYJ(Dictionary<string, string> dict, FreightEventInfo eventinfo, FreightEventInfo eventinfo2);
        /// <summary>
        /// PutYJ is an operation of the contract like the two above.
        /// </summary>
        [OperationContract]
        bool PutYJ(DataTable dt, FreightEventInfo eventinfo);
    }
}
