/*
 * Serves ISWSStationRatioService in-process. BaseLocalService covers the shared operations over
 * the SWSStationRatio business object, and the two added methods forward their arguments in order
 * and return the DataTable or bool unchanged.
 */
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Pager.WinControls;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.BLL;


namespace Zendator.LMS.WinformCaller
{
    public class SWSStationRatioCaller : BaseLocalService<SWSStationRatioInfo>, ISWSStationRatioService
    {
        SWSStationRatio bll = null;
        
        public SWSStationRatioCaller ()
            : base (MELNEMEX.Framework.ControlUtil.BLLFactory<SWSStationRatio>.Instance)
        {
            bll = baseBLL as SWSStationRatio;
        }
        
        public System.Data.DataTable GetSWSStationRatio(string SWCostType, string StationID)
        {
            return bll.GetSWSStationRatio(SWCostType,StationID);
        }
        
        /// <summary>
        /// SWCostType and endstation are both strings, so swapping them still compiles; their order
        /// must match the business method's.
        /// </summary>
        public bool SetSWSStationRatio(string SWCostType, string endstation, List<SWSStationRatioInfo> list)
        {
            return bll.SetSWSStationRatio(SWCostType,endstation,list);
        }
    }
}
