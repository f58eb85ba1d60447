namespace Reportes
{
    using System;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using ProcesoInventariosdrarotiaWs.Reportes;

    /// <summary>
    /// Does the report engine's part: gets each report from its cache wrapper and prints the
    /// sections and parameter fields that its typed properties reach.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            foreach (ICachedReport cached in new ICachedReport[] { new Cachedfactura(), new Cachedfactura2() })
            {
                ReportDocument report = cached.CreateReport();
                Console.WriteLine(report.GetType().Name);
                foreach (var property in report.GetType().GetProperties())
                {
                    object value = property.GetValue(report);
                    if (value is Section section)
                        Console.WriteLine("  " + property.Name + ": " + section.Name);
                    else if (value is IParameterField field)
                        Console.WriteLine("  " + property.Name + ": " + field.Name);
                }
            }
        }
    }
}
