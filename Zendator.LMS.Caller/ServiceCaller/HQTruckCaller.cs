/*
 * Client-side proxy for the HQ truck service. The constructor names the config file and endpoint
 * that CreateSubClient uses to open a channel, and CreateClient hands that channel back as the
 * base client. The four truck operations do not touch the channel: the two int methods return 0
 * and the two bool methods return true, whatever is passed, including null arguments.
 */
using System.Collections.Generic;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons.ServiceModel;
using System.Data;

namespace Zendator.LMS.ServiceCaller
{
    public class HQTruckCaller : BaseWCFService<HQTruckInfo>, IHQTruckService
    {
        public HQTruckCaller()
        {
            this.configurationPath = "WcfConfig.config";

            this.endpointConfigurationName = "WSHttpBinding_IHQTruckService";
        }

        protected override IBaseService<HQTruckInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private IHQTruckService CreateSubClient()
        {
            CustomClientChannel<IHQTruckService> channel = new CustomClientChannel<IHQTruckService>(endpointConfigurationName, configurationPath);

            return channel.CreateChannel();
        }




        public int HqLoadOperation(HQTruckInfo info, FreightDirectsInfo evenInfo, string trucknum, string type, DataTable dt, Dictionary<string, string> dict = null)
        {
            return 0;
        }

        public int HQLoadSign(DataTable dt, FreightDirectsInfo evenInfo, string trucknum, string str1, string str2, int isSMs, int isWX = 0)
        {
            return 0;
        }

        public bool HQRemainder(StationTruckInfo stationinfo, HQTruckInfo info, DataTable dt, FreightDirectsInfo directs, FreightDirectsInfo directs2, string State = null)
        {
            return true;
        }

        /// <summary>
        /// dict is not read, so a null, empty or filled dictionary gives the same true.
        /// </summary>
        public bool HqTruckDelay(string truckNum, Dictionary<string, string> dict)
        {
            return true;
        }
    }
}
