/*
 * Typed Crystal Reports class for StationTruckFZCK.rpt. Its overrides give the template's short
 * name and its namespace-qualified resource name, and report NewGenerator as true. The setters
 * ignore any value, so these names stay fixed.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace MELNEMEX.WareHouseMis.ClientDx.Client.StateReport
{
    /// <summary>
    /// 返总出库单报表类（StationTruckFZCK.rpt），由 CachedStationTruckFZCK 创建
    /// </summary>
    public class StationTruckFZCK : ReportClass
    {
        public StationTruckFZCK() : base()
        {
        }

        public override string ResourceName
        {
            get { return "StationTruckFZCK.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "MELNEMEX.WareHouseMis.ClientDx.Client.StateReport.StationTruckFZCK.rpt"; }
            set { }
        }
    }
}
