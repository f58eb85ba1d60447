/*
 * Checks the typed reports factura and factura2 and their cache wrappers by reflection. One test
 * compares every section and parameter property with the name it reaches, and the other checks
 * that CreateReport returns a new report of the right type that shares the wrapper's site.
 */
namespace ProcesosWsTaltavel.Tests
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using ProcesoInventariosdrarotiaWs.Reportes;
    using Xunit;

    public class ReportesTests
    {
        [Theory]
        [InlineData(typeof(factura))]
        [InlineData(typeof(factura2))]
        public void Each_property_reaches_the_section_or_parameter_of_its_name(Type tipo)
        {
            object report = Activator.CreateInstance(tipo);
            var properties = tipo.GetProperties().Where(p => p.Name.StartsWith("Section") || p.Name.StartsWith("Parameter_")).ToList();

            // Each report must expose exactly 23 properties with these prefixes.
            Assert.Equal(23, properties.Count);
            foreach (var property in properties)
            {
                object value = property.GetValue(report);
                // Any value that is not a Section must be an IParameterField, or the cast throws
                // and the test fails.
                string name = value is Section section ? section.Name : ((IParameterField)value).Name;
                // A section property must match its name exactly, while a parameter property must
                // match once its Parameter_ prefix is removed.
                Assert.Equal(property.Name.Replace("Parameter_", ""), name);
            }
        }

        [Theory]
        [InlineData(typeof(Cachedfactura), typeof(factura))]
        [InlineData(typeof(Cachedfactura2), typeof(factura2))]
        public void CreateReport_gives_a_new_report_with_the_wrappers_site(Type envoltorio, Type tipo)
        {
            var cached = (ICachedReport)Activator.CreateInstance(envoltorio);
            // Adding the wrapper to a container gives it a Site, which the report is expected to
            // share.
            new Container().Add((IComponent)cached);

            ReportDocument report = cached.CreateReport();

            Assert.IsType(tipo, report);
            // A second call must return a new instance, not a stored one.
            Assert.NotSame(report, cached.CreateReport());
            Assert.NotNull(report.Site);
            Assert.Same(((IComponent)cached).Site, report.Site);
        }
    }
}
