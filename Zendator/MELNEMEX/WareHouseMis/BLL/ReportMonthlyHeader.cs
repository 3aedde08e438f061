/*
 * Monthly report header business layer: the constructor calls the inherited Init, and both public
 * methods forward their input unchanged to the data layer reached through Dal, returning its
 * result.
 */
using System.Data;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.WareHouseMis.Entity;
using MELNEMEX.WareHouseMis.IDAL;

namespace MELNEMEX.WareHouseMis.BLL
{
    /// <summary>
    /// 月报单据头（主表）
    /// </summary>
    public class ReportMonthlyHeader : BaseBLL<ReportMonthlyHeaderInfo>
    {
        public ReportMonthlyHeader()
        {
            Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

        private IReportMonthlyHeader Dal
        {
            // The cast throws InvalidCastException if baseDal does not implement
            // IReportMonthlyHeader.
            get { return (IReportMonthlyHeader)baseDal; }
        }

        public DataTable GetMonthlyReport(string condition) { return Dal.GetMonthlyReport(condition); }

        public int InsertOrUpdate(ReportMonthlyHeaderInfo info) { return Dal.InsertOrUpdate(info); }
    }
}
