/*
 * Wraps a second embedded Crystal Reports definition, factura2.rpt, in a typed report class and a
 * component that builds it for the report cache. The accessors mirror factura's: the same five
 * sections and eighteen parameter names sit at the same indexes, and only the resource names and
 * type names differ. Each property indexes straight into the definition the base class has loaded.
 * Cachedfactura2 meets the ICachedReport contract by returning a new factura2 per CreateReport
 * call, carrying the component's Site, with caching allowed, logon info not shared and the default
 * timeout.
 */
namespace ProcesoInventariosdrarotiaWs.Reportes {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;

    /// <summary>
    /// Stores nothing itself; every property returns a constant or reads ReportDefinition or
    /// DataDefinition each time it is read.
    /// </summary>
    public class factura2 : ReportClass {
        /// <summary>
        /// Empty constructor; the resource to load comes from the overridden name properties, not
        /// from arguments.
        /// </summary>
        public factura2() {
        }
        /// <summary>
        /// Short file name of the report; setting it has no effect because the setter discards the
        /// value.
        /// </summary>
        public override string ResourceName {
            get {
                return "factura2.rpt";
            }
            set {
                // Do nothing
            }
        }
        /// <summary>
        /// Fixed at true; assignments are ignored like the other settings in this class.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // Do nothing
            }
        }
        /// <summary>
        /// Must equal the manifest resource name of the embedded factura2.rpt, namespace plus file
        /// name; if the file is moved or renamed without changing this string, the report cannot be
        /// loaded.
        /// </summary>
        public override string FullResourceName {
            get {
                return "ProcesoInventariosdrarotiaWs.Reportes.factura2.rpt";
            }
            set {
                // Do nothing
            }
        }
        /// <summary>
        /// Section1 to Section5 read section indexes 0 to 4 in order, so Section5 is index 4, the
        /// fifth section; the loaded report must define that many.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1 {
            get {
                return this.ReportDefinition.Sections[0];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
        /// <summary>
        /// Parameters are bound by position in ParameterFields, starting with Parameter_Titempresa
        /// at 0 and adding one per property. Changing the parameter order in factura2.rpt moves
        /// fields under these names, and keeping both reports' order the same keeps the two classes
        /// interchangeable by property name.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Titempresa {
            get {
                // Casts the element to IParameterField so callers work with it through that
                // interface.
                return ((IParameterField)(this.DataDefinition.ParameterFields[0]));
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_titfecha {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields[1]));
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SecNombrecliente {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields[2]));
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Secdireccion {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields[3]));
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SecTelefono {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields[4]));
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Sectiporeporte {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields[5]));
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Ptotalcredito {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields[6]));
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_palcorriente {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields[7]));
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_pcredito {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields[8]));
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_pgastoscobranza {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields[9]));
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_pporvencer {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields[10]));
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_pimporterequerido {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields[11]));
            }
        }
        /// <summary>
        /// Index 12; positions continue without gaps through Parameter_Pletraspagadas at 17.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_pfechavencimiento {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields[12]));
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Sectelefono2 {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields[13]));
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Ssolicitud {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields[14]));
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Psaldototal {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields[15]));
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Ptotalpagado {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields[16]));
            }
        }
        /// <summary>
        /// Highest index used, 17, so factura2.rpt needs at least eighteen parameter fields for all
        /// accessors to resolve.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Pletraspagadas {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields[17]));
            }
        }
    }

    /// <summary>
    /// Toolbox icon comes from the report.bmp resource beside the ExportOptions type.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class Cachedfactura2 : Component, ICachedReport {
        public Cachedfactura2() {
        }
        /// <summary>
        /// The three caching settings return constants and ignore assignment; changing them needs a
        /// subclass overriding these virtual members.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
                // Do nothing
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            // False, so database logon info is not shared by the cache for this report.
            get {
                return false;
            }
            set {
                // Do nothing
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut {
            // Takes the library's default timeout constant instead of a value of its own.
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
                // Do nothing
            }
        }
        /// <summary>
        /// Creates a new factura2 on each call and hands it this component's Site, so the report
        /// shares the component's site.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            factura2 rpt = new factura2();
            rpt.Site = this.Site;
            return rpt;
        }
        /// <summary>
        /// Returns null regardless of the request; the request argument is never read.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            return null;
        }
    }
}
