namespace ExportacionWeb
{
    using System;
    using ProcesosWsTaltavel;

    /// <summary>
    /// Does the calling program's part: exports the eight web tables and prints each JSON text.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            Modelowsactualizacion model = ProcesoConsultasWs.traetodoslastablas();
            foreach (var property in typeof(Modelowsactualizacion).GetProperties())
                Console.WriteLine(property.Name + ": " + property.GetValue(model));
        }
    }
}
