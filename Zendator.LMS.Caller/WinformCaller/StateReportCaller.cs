/*
 * Serves state reports in process. The constructor passes the BLL StateReport from BLLFactory to
 * BaseLocalService and keeps a typed reference. GetNetGoodState forwards to that reference.
 */
namespace Zendator.LMS.WinformCaller
{
using System.Data;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.BLL;
using Zendator.LMS.DALSQL;
using StateReport = Zendator.LMS.BLL.StateReport;

#region  Service接口 自动产生程序

      /// <summary>
      /// StateReport调用类,该类是本地类。 
      /// </summary>
      public class StateReportCaller : BaseLocalService<StateReportInfo>, IStateReportService
      {
            private StateReport bll = null;

            /// <summary>
            /// 构造函数。
            /// </summary>
            ///
            public StateReportCaller():base(BLLFactory<StateReport>.Instance)
            {
                 // The as cast gives null instead of an exception when baseBLL is not a
                 // StateReport.
                 bll = baseBLL as StateReport;
            }

            #region 以下是公关方法
            public DataTable GetNetGoodState(string belong, string stype, string station, string sdate, string edate, int type)
            {
                // The five strings and the int type are passed through unparsed, and the DataTable
                // comes back exactly as built.
                return bll.GetNetGoodState(belong, stype, station, sdate, edate, type);
            }
            #endregion
      }
#endregion
}
