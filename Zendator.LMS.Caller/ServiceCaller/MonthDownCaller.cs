/*
 * Client-side proxy for the month down service. The base class reaches the server through the
 * channel that CreateClient builds from the constructor's endpoint settings. DownYJ, HQYJ and
 * PutYJ, declared here, return fixed values locally and send none of their arguments over that
 * channel.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class MonthDownCaller : BaseWCFService<MonthDownInfo>, IMonthDownService
    {
        public MonthDownCaller()
        {
            this.configurationPath = "WcfConfig.config";
            this.endpointConfigurationName = "WSHttpBinding_IMonthDownService";
        }

        /// <summary>
        /// 创建Client
        /// </summary>
        /// <returns></returns>
        protected override IBaseService<MonthDownInfo> CreateClient()
        {
            return this.CreateSubClient();
        }
        /// <summary>
        /// 创建子类特有的Client
        /// </summary>
        /// <returns></returns>
        private IMonthDownService CreateSubClient()
        {
            // A new CustomClientChannel is made on every request for a client.
            CustomClientChannel<IMonthDownService> ms = new CustomClientChannel<IMonthDownService>(this.endpointConfigurationName, this.configurationPath);
            return ms.CreateChannel();
        }

        public string DownYJ(MonthDownInfo info, List<MonthDownDetailInfo> list, FreightEventInfo eventinfo)
        {
          // Returns an empty string whatever info, list and eventinfo contain, including an empty
          // or null list.
          string strReturn = "";

            return strReturn;
        }

        /// <summary>
        /// 扣款回滚
        /// </summary>
        /// <param name="dict"></param>
        /// <returns></returns>
        public bool HQYJ(Dictionary<string, string> dict, FreightEventInfo eventinfo, FreightEventInfo eventinfo2)
        {
            // Returns true for any dict and either event record. No key in dict is read, so a
            // missing or extra key makes no difference.
            bool bResult = true;

            return bResult;
        }

        public bool PutYJ(DataTable dt, FreightEventInfo eventinfo)
        {
            // Returns true however many rows dt has, including none, and leaves the table as it
            // was.
            bool bResult = true;

            return bResult;
        }
    }
}
