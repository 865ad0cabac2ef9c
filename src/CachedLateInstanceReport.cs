/*
 * Supplies the late-instance report to Crystal Reports' caching through ICachedReport. Each call
 * to CreateReport builds a fresh LateInstanceReport and hands it this component's Site. The cache
 * settings are fixed in code: caching is on, database logon info is not shared, and the timeout is
 * the shared default constant. Setters discard what they are given.
 */
namespace TimecheckReportSchedular.Reports
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;


    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedLateInstanceReport : Component, ICachedReport
    {
        public CachedLateInstanceReport()
        {
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            // The assigned value is thrown away, so IsCacheable stays true whatever callers set.
            set
            {
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                // Taken from the shared constant rather than stored, so setting CacheTimeOut has
                // no effect.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        public virtual ReportDocument CreateReport()
        {
            LateInstanceReport report = new LateInstanceReport();
            // Giving the new report this component's Site keeps it in the same designer or
            // container context.
            report.Site = this.Site;
            return report;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Returns no customized cache key for any request.
            return null;
        }
    }
}
