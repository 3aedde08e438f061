/*
 * Business-layer wrapper for annual report headers. It forwards report queries and save calls to
 * the IReportAnnualCostHeader DAL.
 */
using System.Data;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.WareHouseMis.Entity;
using MELNEMEX.WareHouseMis.IDAL;

namespace MELNEMEX.WareHouseMis.BLL
{
    /// <summary>
    /// 年报单据头（主表）
    /// </summary>
    public class ReportAnnualCostHeader : BaseBLL<ReportAnnualCostHeaderInfo>
    {
        public ReportAnnualCostHeader()
        {
            Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

        private IReportAnnualCostHeader Dal
        {
            get { return (IReportAnnualCostHeader)baseDal; }
        }

        public DataTable GetAnnualReport(string condition) { return Dal.GetAnnualReport(condition); }

        /// <summary>
        /// Passes one header to the DAL in a single call and returns the DAL's integer result
        /// unchanged.
        /// </summary>
        public int InsertOrUpdate(ReportAnnualCostHeaderInfo info) { return Dal.InsertOrUpdate(info); }
    }
}
