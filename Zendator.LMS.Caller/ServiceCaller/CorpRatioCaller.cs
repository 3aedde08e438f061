/*
 * Client-side ICorpRatioService on BaseWCFService<CorpRatioInfo>. The constructor points at the
 * CorpRatioService endpoint in the WCF config file, and CreateClient builds a new
 * CustomClientChannel from those two fields each time it is called. The query, set, import and
 * copy members below do not use that channel. Each returns a fixed value no matter which station
 * codes or lists it receives.
 */
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ManageUser.Entity;
using Zendator.LMS.Entity;
using System.Data;
using System.Collections.Generic;
namespace Zendator.LMS.ServiceCaller
{
    public partial class CorpRatioCaller : MELNEMEX.Framework.ControlUtil.Facade.BaseWCFService<Zendator.LMS.Entity.CorpRatioInfo>, Zendator.LMS.Facade.ICorpRatioService
    {
        public CorpRatioCaller()
        {
            configurationPath = EndPointConfig.WcfConfig;
            endpointConfigurationName = EndPointConfig.CorpRatioService;
        }
        protected override IBaseService<CorpRatioInfo> CreateClient()
        {
            return this.CreateSubClient();
        }
        private Zendator.LMS.Facade.ICorpRatioService CreateSubClient()
        {
            CustomClientChannel<ICorpRatioService> client = new CustomClientChannel<ICorpRatioService>
                (endpointConfigurationName, configurationPath);
            return client.CreateChannel();
        }
        /// <summary>
        /// 获取分成比例
        /// </summary>
        /// <param name="Type">查询类型 O-出发站查询所有中转线路，D-目的站查询所有中转线路，F-站点查询</param>
        /// <param name="StationID">O-出发站代码，D-目的站代码，F-站点代码</param>
        /// <param name="StationName">O-出发站代码，D-目的站代码，F-站点名称</param>
        /// <param name="Stationtype">站点类型</param> 
        /// <param name="where1">O-无,D-无,F-where1为终点代码</param>
        /// <param name="where2">O-目的站，D-出发站，F-where2为线路站点</param>
        public DataTable GetCorpRatio(string Type, string StationID, string StationName, string EndStationID, int Stationtype,string where1,string where2, bool isnew = false)
        {
            // The result is a new, empty DataTable for every Type, station and where1/where2
            // combination. isnew defaults to false and is not read.
            DataTable dt_result = new DataTable();

            return dt_result;
        }

        /// <summary>
        /// Returns true whatever list holds, including null or an empty list.
        /// </summary>
        public bool SetCorpRatio(string type, string stationid, string endstation, string stationlist, List<CorpRatioInfo> list)
        {
            return true;
        }
        /// <summary>
        /// Returns an empty string for any table and user name.
        /// </summary>
        public string ImportFCBL(DataTable dt,string userName)
        {
            return "";
        }
        /// <summary>
        /// Returns true for any station pair and operator name.
        /// </summary>
        public bool CopyCorpRatio(string stationid, string endstation, string opername)
        {
            return true;
        }
    }
}
