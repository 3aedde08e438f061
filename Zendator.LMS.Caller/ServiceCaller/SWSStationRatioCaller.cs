/*
 * Client-side proxy for the station ratio WCF service. The constructor fixes a config file name
 * and an endpoint name, and the CreateClient override builds a channel from them through
 * CreateSubClient. The two ratio methods below return their results directly, without opening a
 * channel.
 */
using System.Data;
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using System.ServiceModel;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class SWSStationRatioCaller : BaseWCFService<SWSStationRatioInfo>, ISWSStationRatioService
    {
        public SWSStationRatioCaller()
        {
		    // Both values must be set here, before any client is requested, because
		    // CreateSubClient reads them each time it builds a channel.
		    configurationPath = "WcfConfig.config";
		    endpointConfigurationName = "WSHttpBinding_ISWSStationRatioService";
        }
    	protected override IBaseService<SWSStationRatioInfo> CreateClient()
        {
        return this.CreateSubClient();
        }
        #region 代码生成-以下内容为UI自动生成

        private Zendator.LMS.Facade.ISWSStationRatioService CreateSubClient()
        {
        	// A new CustomClientChannel and a new channel are built on every call and nothing is
        	// cached, so each CreateClient call returns its own proxy.
        	CustomClientChannel<Zendator.LMS.Facade.ISWSStationRatioService> channel = new CustomClientChannel<Zendator.LMS.Facade.ISWSStationRatioService>(endpointConfigurationName,configurationPath);
        	return channel.CreateChannel();
        }
        #endregion
    
        
        /// <summary>
        /// 通过事业部与结算网点获取相关数据
        /// </summary>
        /// <param name="SWCostType"></param>
        /// <param name="StationID"></param>
        /// <returns></returns>
        public DataTable GetSWSStationRatio(string SWCostType, string StationID)
        { 
            // The table is created with no columns and no rows, whatever SWCostType and StationID
            // are, and no channel is opened.
            DataTable dt=new DataTable();
            return dt;
        } 

        /// <summary>
        /// 结算网点整体比例分配
        /// </summary>
        /// <param name="SWCostType"></param>
        /// <param name="endstation"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool SetSWSStationRatio(string SWCostType, string endstation,List<SWSStationRatioInfo>  list)
        {
            // Returns true for any input, including a null or empty list.
            return true;
        }
    }
}
