namespace TimecheckReportSchedular.Example
{
    using CrystalDecisions.ReportSource;
    using System;
    using TimecheckReportSchedular.Reports;

    // Does the caller's and the report cache's part: takes the cached report, reads its cache
    // settings and key, then has it create the Late Instance report.
    public static class Program
    {
        public static void Main()
        {
            ICachedReport cached = new CachedLateInstanceReport();
            Console.WriteLine("Cacheable: " + cached.IsCacheable + ", timeout: " + cached.CacheTimeOut
                + ", shares logon: " + cached.ShareDBLogonInfo);
            Console.WriteLine("Customized key: " + (cached.GetCustomizedCacheKey(new RequestContext()) ?? "none, default key"));
            LateInstanceReport report = (LateInstanceReport)cached.CreateReport();
            Console.WriteLine("Report: " + report.FullResourceName + ", sections: " + report.ReportDefinition.Sections.Count);
            Console.WriteLine("Section3: " + report.Section3.Name);
            Console.WriteLine("Parameters: " + report.Parameter_DtFormat.Name + ", " + report.Parameter_TimeFormat.Name);
        }
    }
}
