namespace TimecheckReportSchedular.Reports.Tests
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using Xunit;

    public class ReportTests
    {
        [Fact]
        public void EachTypedPropertyGivesTheSectionOrParameterOfItsName()
        {
            LateInstanceReport report = new LateInstanceReport();
            int checkedProperties = 0;
            foreach (PropertyInfo property in typeof(LateInstanceReport).GetProperties())
            {
                if (property.PropertyType == typeof(Section))
                {
                    Assert.Equal(property.Name, ((Section)property.GetValue(report)).Name);
                    checkedProperties++;
                }
                else if (property.PropertyType == typeof(IParameterField))
                {
                    // Parameter properties carry a "Parameter_" prefix, so Parameter_DtFormat
                    // passes only if the definition names a field DtFormat.
                    Assert.Equal(property.Name, "Parameter_" + ((IParameterField)property.GetValue(report)).Name);
                    checkedProperties++;
                }
            }
            // The 14 counts sections and parameters together, so adding or dropping either kind of
            // property changes it.
            Assert.Equal(14, checkedProperties);
        }

        [Fact]
        public void CacheCreatesANewSitedReportEachCallAndKeepsItsSettings()
        {
            Container container = new Container();
            CachedLateInstanceReport component = new CachedLateInstanceReport();
            container.Add(component);
            ICachedReport cached = component;

            ReportDocument first = cached.CreateReport();
            ReportDocument second = cached.CreateReport();
            Assert.IsType<LateInstanceReport>(first);
            Assert.IsType<LateInstanceReport>(second);
            Assert.NotSame(first, second);
            // This passes only if CreateReport places each new report in the cache component's own
            // container, not a fresh one.
            Assert.Same(container, first.Site.Container);
            Assert.Same(container, second.Site.Container);

            // The setters are expected to ignore these values: the asserts below still find the
            // report cacheable, with the default timeout and no shared logon.
            cached.IsCacheable = false;
            cached.CacheTimeOut = TimeSpan.Zero;
            cached.ShareDBLogonInfo = true;
            Assert.True(cached.IsCacheable);
            Assert.Equal(CachedReportConstants.DEFAULT_TIMEOUT, cached.CacheTimeOut);
            Assert.False(cached.ShareDBLogonInfo);
            // Null means no customized key, so the cache falls back to its default key.
            Assert.Null(cached.GetCustomizedCacheKey(new RequestContext()));
        }
    }
}
