/*
 * Runs corporate ratio operations in process for the WinForms client. The constructor hands the
 * BLL CorpRatio instance from BLLFactory to BaseLocalService and keeps a typed copy of the
 * reference. The four custom methods forward their arguments to it unchanged, so every rule about
 * stations, filters and imports lives in the business layer.
 */
namespace Zendator.LMS.WinformCaller
{
	using System;
    using System.Collections.Generic;
	using System.Data;
	using MELNEMEX.Framework.ControlUtil;
	using MELNEMEX.Framework.ControlUtil.Facade;
	using Zendator.LMS.Entity;
	using Zendator.LMS.Facade;
	using Zendator.LMS.BLL;
	using Zendator.LMS.DALSQL;
	using CorpRatio = Zendator.LMS.BLL.CorpRatio;
	#region  Service接口 自动产生程序 
		/// <summary>
		/// CorpRatio调用类,该类是本地类。 
		/// </summary>
		public class CorpRatioCaller : BaseLocalService<CorpRatioInfo>,ICorpRatioService
		{
			private CorpRatio bll = null;
	
			/// <summary>
			/// 构造函数。
			/// </summary>
			/// 
			public CorpRatioCaller():base(BLLFactory<CorpRatio>.Instance)
			{
				// The as cast leaves bll null instead of throwing if baseBLL is another type;
				// every method below relies on it being set.
				bll = baseBLL as CorpRatio;
			}

			#region 以下是公关方法
            /// <summary>
            /// isnew defaults to false. where1 and where2 are passed through as raw strings, with
            /// nothing added or checked here.
            /// </summary>
            public DataTable GetCorpRatio(string Type, string StationID, string StationName, string EndStationID, int Stationtype, string where1, string where2, bool isnew = false)
			{
                return bll.GetCorpRatio(Type,StationID,StationName,EndStationID,Stationtype,where1,where2, isnew);
			}

            public bool SetCorpRatio(string type, string stationid, string endstation, string stationlist, List<CorpRatioInfo> list)
            {
                // The list is handed over by reference alongside the station strings, and the bool
                // result is returned as is.
                return bll.SetCorpRatio(type, stationid, endstation, stationlist, list);
            }

            public string ImportFCBL(DataTable dt,string userName)
            {
                // The DataTable goes to the business layer as given, and its string result is
                // returned unchanged.
                return bll.ImportFCBL(dt, userName);
            }

            public bool CopyCorpRatio(string stationid, string endstation, string opername)
            {
                return bll.CopyCorpRatio(stationid, endstation, opername);
            }
            #endregion
	}
	#endregion
}
