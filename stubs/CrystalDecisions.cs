// A plain stand-in for the Crystal Reports engine, which needs Windows and which no registry serves.
// It holds only the members that the report library uses. Its one real step is reading a report's
// definition, in the plain text form that the README describes, from the report class's assembly;
// it renders nothing.
namespace CrystalDecisions.Shared
{
    public interface IParameterField
    {
        string Name { get; }
    }

    /// <summary>
    /// ExportOptions is empty in this stub, unlike Crystal Reports, whose ExportOptions carries the
    /// export format and destination settings.
    /// </summary>
    public class ExportOptions
    {
    }
}

namespace CrystalDecisions.ReportSource
{
    using CrystalDecisions.CrystalReports.Engine;
    using System;

    public interface ICachedReport
    {
        bool IsCacheable { get; set; }

        bool ShareDBLogonInfo { get; set; }

        TimeSpan CacheTimeOut { get; set; }

        ReportDocument CreateReport();

        string GetCustomizedCacheKey(RequestContext request);
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromMinutes(30);
    }

    public class RequestContext
    {
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    using CrystalDecisions.Shared;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;

    public class ReportDocument : Component
    {
    }

    public class ReportClass : ReportDocument
    {
        private ReportDefinition reportDefinition;
        private DataDefinition dataDefinition;

        public virtual string ResourceName { get; set; }

        public virtual bool NewGenerator { get; set; }

        public virtual string FullResourceName { get; set; }

        public ReportDefinition ReportDefinition
        {
            get
            {
                this.Load();
                return this.reportDefinition;
            }
        }

        public DataDefinition DataDefinition
        {
            get
            {
                this.Load();
                return this.dataDefinition;
            }
        }

        // Reads the section names, a blank line, then the parameter field names, one a line.
        private void Load()
        {
            if (this.reportDefinition != null)
            {
                return;
            }
            Stream stream = this.GetType().Assembly.GetManifestResourceStream(this.FullResourceName);
            if (stream == null)
            {
                throw new InvalidOperationException("The report definition '" + this.FullResourceName
                    + "' is not embedded in " + this.GetType().Assembly.GetName().Name + ".");
            }
            List<Section> sections = new List<Section>();
            List<IParameterField> parameterFields = new List<IParameterField>();
            using (StreamReader reader = new StreamReader(stream))
            {
                string line;
                while ((line = reader.ReadLine()) != null && line.Trim().Length > 0)
                {
                    sections.Add(new Section(line.Trim()));
                }
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.Trim().Length > 0)
                    {
                        parameterFields.Add(new ParameterField(line.Trim()));
                    }
                }
            }
            this.dataDefinition = new DataDefinition(parameterFields);
            this.reportDefinition = new ReportDefinition(sections);
        }
    }

    public class ReportDefinition
    {
        public ReportDefinition(IList<Section> sections)
        {
            this.Sections = sections;
        }

        public IList<Section> Sections { get; private set; }
    }

    public class DataDefinition
    {
        public DataDefinition(IList<IParameterField> parameterFields)
        {
            this.ParameterFields = parameterFields;
        }

        public IList<IParameterField> ParameterFields { get; private set; }
    }

    public class Section
    {
        public Section(string name)
        {
            this.Name = name;
        }

        public string Name { get; private set; }
    }

    public class ParameterField : IParameterField
    {
        public ParameterField(string name)
        {
            this.Name = name;
        }

        public string Name { get; private set; }
    }
}
