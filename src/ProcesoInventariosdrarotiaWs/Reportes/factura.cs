/*
 * Wraps an embedded Crystal Reports definition in a typed report class and a component that builds
 * it for the report cache. The factura class fixes its resource names and exposes five report
 * sections and eighteen parameter fields as properties. Each property indexes straight into the
 * definition the base class has loaded, so callers never look fields up by index themselves.
 * Cachedfactura meets the ICachedReport contract: each CreateReport call returns a new factura
 * that carries the component's Site, with caching allowed, database logon info not shared and the
 * library's default timeout.
 */
namespace ProcesoInventariosdrarotiaWs.Reportes {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;

    /// <summary>
    /// Holds no fields of its own; every property either returns a constant or reads the base
    /// class's ReportDefinition or DataDefinition on each call, so results follow whatever report
    /// the base class has loaded.
    /// </summary>
    public class factura : ReportClass {
        /// <summary>
        /// The constructor does nothing itself; the report to load is named through the overridden
        /// resource properties below, not passed in.
        /// </summary>
        public factura() {
        }
        /// <summary>
        /// Short file name of the report; the setter discards any value, so assigning to this
        /// property leaves the name unchanged.
        /// </summary>
        public override string ResourceName {
            get {
                return "factura.rpt";
            }
            set {
                // Do nothing
            }
        }
        /// <summary>
        /// Always returns true; as with the other fixed settings here, assignment is silently
        /// ignored.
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
        /// Namespace-qualified name of the embedded .rpt, built as namespace plus file name; it has
        /// to equal the assembly's manifest resource name, so moving or renaming the file without
        /// updating this string leaves the report unable to load.
        /// </summary>
        public override string FullResourceName {
            get {
                return "ProcesoInventariosdrarotiaWs.Reportes.factura.rpt";
            }
            set {
                // Do nothing
            }
        }
        /// <summary>
        /// Section1 to Section5 map by position to indexes 0 to 4 of the definition's section list,
        /// so Section3 reads index 2, the third section; each index must exist in the loaded
        /// report.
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
        /// Parameter accessors map to ParameterFields by position, not by name:
        /// Parameter_Titempresa is index 0 and each following property adds one. Adding, removing
        /// or reordering parameters in the .rpt shifts these indexes, so a property would then
        /// return a different field than its name says.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Titempresa {
            get {
                // The element is cast to IParameterField so callers get the field through that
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
        /// Index 12; the positions run on without gaps, so Parameter_Sectelefono2 below is 13.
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
        /// Last accessor, index 17, so the definition needs at least eighteen parameter fields for
        /// every property here to resolve.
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
    /// Takes its toolbox icon from the report.bmp resource found beside the ExportOptions type.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class Cachedfactura : Component, ICachedReport {
        public Cachedfactura() {
        }
        /// <summary>
        /// IsCacheable, ShareDBLogonInfo and CacheTimeOut return fixed values and drop assignments,
        /// so callers cannot change caching per instance; only a subclass overriding these virtual
        /// members can.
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
            // Returns false, so the cache does not share database logon info for this report.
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
            // Uses the library's default timeout constant rather than a local value.
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
                // Do nothing
            }
        }
        /// <summary>
        /// Builds a new factura on every call instead of reusing one, and copies this component's
        /// Site onto it so the report shares the component's site.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            factura rpt = new factura();
            rpt.Site = this.Site;
            return rpt;
        }
        /// <summary>
        /// Returns null for every request and never reads the request argument.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            return null;
        }
    }
}
