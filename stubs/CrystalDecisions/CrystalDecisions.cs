// Stand-in for the Crystal Reports runtime, a report engine that no registry here serves and that has
// no runtime for this system. It holds only the members that the typed reports call. Its real work:
// a report reads its layout, the manifest resource FullResourceName of the report's own assembly, and
// gives its sections and parameter fields in the layout's order. No export, no rendering, no data.
namespace CrystalDecisions.Shared
{
    public interface IParameterField
    {
        string Name { get; }
    }

    public class ExportOptions
    {
    }

    public class RequestContext
    {
    }
}

namespace CrystalDecisions.ReportSource
{
    using System;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;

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
}

namespace CrystalDecisions.CrystalReports.Engine
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Xml.Linq;
    using CrystalDecisions.Shared;

    public class ReportDocument : Component
    {
    }

    /// <summary>
    /// A typed report: its layout is read on first use, as the resource that FullResourceName names.
    /// </summary>
    public class ReportClass : ReportDocument
    {
        private ReportDefinition reportDefinition;
        private DataDefinition dataDefinition;

        public virtual string ResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }

        public ReportDefinition ReportDefinition
        {
            get { Load(); return reportDefinition; }
        }

        public DataDefinition DataDefinition
        {
            get { Load(); return dataDefinition; }
        }

        private void Load()
        {
            if (reportDefinition != null)
                return;
            XElement layout;
            using (var stream = GetType().Assembly.GetManifestResourceStream(FullResourceName))
                layout = XDocument.Load(stream).Root;
            reportDefinition = new ReportDefinition(layout.Elements("Section").Select(e => new Section((string)e.Attribute("Name"))).ToList());
            dataDefinition = new DataDefinition(layout.Elements("ParameterField").Select(e => new ParameterFieldDefinition((string)e.Attribute("Name"))).ToList());
        }
    }

    public class ReportDefinition
    {
        public ReportDefinition(List<Section> sections) { Sections = sections; }
        public List<Section> Sections { get; }
    }

    public class DataDefinition
    {
        public DataDefinition(List<ParameterFieldDefinition> parameterFields) { ParameterFields = parameterFields; }
        public List<ParameterFieldDefinition> ParameterFields { get; }
    }

    public class Section
    {
        public Section(string name) { Name = name; }
        public string Name { get; }
    }

    public class ParameterFieldDefinition : IParameterField
    {
        public ParameterFieldDefinition(string name) { Name = name; }
        public string Name { get; }
    }
}
