namespace ProcesosWsTaltavel
{
    /// <summary>
    /// The eight tables of the web export, each as the JSON text that dataTableToJSON gives.
    /// </summary>
    public class Modelowsactualizacion
    {
        public object dataMarcas { get; set; }
        public object dataLineas { get; set; }
        public object dataExtensiones { get; set; }
        public object dataArticulos { get; set; }
        public object dataCaracteristicas { get; set; }
        public object dataExistencias { get; set; }
        public object datasucursales { get; set; }
        public object dataregiones { get; set; }
    }
}
