/*
 * Client-side IStateReportService on BaseWCFService<StateReportInfo>. The constructor sets the
 * config file and an endpoint name from EndPointConfig, and CreateSubClient hands them to
 * CustomClientChannel to open an IStateReportService channel. GetNetGoodState answers locally
 * without that channel.
 */
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ManageUser.Entity;
using Zendator.LMS.Entity;
using System.Data;

namespace Zendator.LMS.ServiceCaller
{
    public partial class StateReportCaller : MELNEMEX.Framework.ControlUtil.Facade.BaseWCFService<Zendator.LMS.Entity.StateReportInfo>, Zendator.LMS.Facade.IStateReportService
    {
        public StateReportCaller()
        {
            configurationPath = EndPointConfig.WcfConfig;
            endpointConfigurationName = EndPointConfig.CommonFunctionService;
        }
        protected override IBaseService<StateReportInfo> CreateClient()
        {
            return this.CreateSubClient();
        }
        private Zendator.LMS.Facade.IStateReportService CreateSubClient()
        {
            CustomClientChannel<IStateReportService> client = new CustomClientChannel<IStateReportService>
                (endpointConfigurationName, configurationPath);
            return client.CreateChannel();
        }

        /// <summary>
        /// Returns null, not an empty DataTable as the other callers' report methods do, so callers
        /// must null-check before reading Rows or Columns. The six filter arguments are not read.
        /// </summary>
        public DataTable GetNetGoodState(string belong, string stype, string station, string sdate, string edate, int type)
        {
            DataTable dt_result = null;

            return dt_result;
        }
    }
}
