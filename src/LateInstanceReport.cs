/*
 * Wraps the embedded LateInstanceReport.rpt as a typed Crystal Reports document. It exposes the
 * report's twelve sections and two parameter fields through named properties. Each property reads
 * a fixed position in the definition the base class loads, so the names only stay right while the
 * .rpt keeps that order. Reordering, adding or removing sections or parameters in the .rpt shifts
 * every later accessor onto another item. A position past the end throws. The resource-name and
 * generator properties are fixed, and their setters discard values.
 */
namespace TimecheckReportSchedular.Reports
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;


    public class LateInstanceReport : ReportClass
    {
        public LateInstanceReport()
        {
        }

        public override string ResourceName
        {
            get
            {
                // The file name of the report within the resource namespace. FullResourceName
                // below must name the same file.
                return "LateInstanceReport.rpt";
            }
            // The assignment is ignored, so the resource name cannot be redirected at runtime.
            set
            {
            }
        }

        public override bool NewGenerator
        {
            get
            {
                // Always reports true, and the setter below discards any other value.
                return true;
            }
            set
            {
            }
        }

        public override string FullResourceName
        {
            get
            {
                // Formed as the namespace "TimecheckReportSchedular.Reports", then ".", then
                // "LateInstanceReport.rpt". The report loads only if this matches the embedded
                // resource's name in the assembly.
                return "TimecheckReportSchedular.Reports.LateInstanceReport.rpt";
            }
            set
            {
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                // Sections are fetched by position, not by name. Section1 is position 0 and
                // Section2 is position 1.
                return base.ReportDefinition.Sections[0];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section2
        {
            get
            {
                return base.ReportDefinition.Sections[1];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section PageHeaderSection1
        {
            get
            {
                // The page header sits at position 2, right after the first two sections.
                return base.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1
        {
            get
            {
                // Group headers fill positions 3 to 5 in the order 1, 3, 2. The numbers in the
                // names do not follow the positions.
                return base.ReportDefinition.Sections[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section GroupHeaderSection3
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section GroupHeaderSection2
        {
            get
            {
                return base.ReportDefinition.Sections[5];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[6];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection2
        {
            get
            {
                // Group footers fill positions 7 to 9 in the order 2, 3, 1. This mirrors the
                // header order around Section3 at position 6.
                return base.ReportDefinition.Sections[7];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section GroupFooterSection3
        {
            get
            {
                return base.ReportDefinition.Sections[8];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section GroupFooterSection1
        {
            get
            {
                return base.ReportDefinition.Sections[9];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[10];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section5
        {
            get
            {
                // Position 11 is the last section these accessors reach.
                return base.ReportDefinition.Sections[11];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_DtFormat
        {
            get
            {
                // Parameters are also fetched by position. DtFormat is at 0 and TimeFormat is at
                // 1, so reordering them in the .rpt swaps what these properties return.
                return base.DataDefinition.ParameterFields[0];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_TimeFormat
        {
            get
            {
                return base.DataDefinition.ParameterFields[1];
            }
        }
    }
}
