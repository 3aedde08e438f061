/*
 * Exposes the StationTruck1 report as a cacheable report component. CreateReport builds a new
 * StationTruck1 on each call and passes on this component's Site. The three properties return
 * fixed values, and their setters discard whatever is assigned. GetCustomizedCacheKey returns null
 * for every request.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;

namespace MELNEMEX.WareHouseMis.ClientDx.Client.StateReport
{
    /// <summary>
    /// Summary description for CachedStationTruck1.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedStationTruck1 : Component, ICachedReport
    {
        public CachedStationTruck1()
        {
        }

        /// <summary>
        /// Always true; an assigned value is ignored.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        /// <summary>
        /// Always false, so database logon info is not reported as shared; an assigned value is
        /// ignored.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                // Comes from the shared constant, so changing it affects every report that reads
                // it.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        public virtual ReportDocument CreateReport()
        {
            StationTruck1 rpt = new StationTruck1();
			// Passes this component's Site to the new report instance.
			rpt.Site = this.Site;
			return rpt;
        }

        /// <summary>
        /// The request argument is never read.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            //Default key generation
            string key = null;
            
            return key;
        }
    }
}
