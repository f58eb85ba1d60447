namespace ProcesosWsTaltavel
{
    using MySql.Data.MySqlClient;
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Data;
    using System.Web.Script.Serialization;

    public class ProcesoConsultasWs
    {
        /// <summary>
        /// Runs one stored procedure and converts each of its eight result sets to JSON text. On
        /// any exception it closes the connection and rethrows.
        /// </summary>
        public static Modelowsactualizacion traetodoslastablas()
        {
            Modelowsactualizacion model = new Modelowsactualizacion();
            DataSet dataset = new DataSet();
            // conectar throws when Open fails.
            MySqlConnection connection = conectar();

            try
            {
                //get data from database procedure name
                MySqlCommand command = new MySqlCommand("Reportes_ExportacionWeb2", connection);
                command.CommandType = CommandType.StoredProcedure;

                MySqlDataReader reader = command.ExecuteReader();
                dataset.Load(reader, LoadOption.OverwriteChanges,
                                        "Marcas", "Lineas", "Extensiones", "Articulos", "Caracteristicas", "Existencias", "sucursales", "Regiones");

                // Result sets map by position to the names passed to Load, so the procedure's
                // SELECT order must match Marcas through Regiones.
                model.dataMarcas = dataTableToJSON(dataset.Tables[0]);
                model.dataLineas = dataTableToJSON(dataset.Tables[1]);
                model.dataExtensiones = dataTableToJSON(dataset.Tables[2]);
                model.dataArticulos = dataTableToJSON(dataset.Tables[3]);
                model.dataCaracteristicas = dataTableToJSON(dataset.Tables[4]);
                model.dataExistencias = dataTableToJSON(dataset.Tables[5]);
                model.datasucursales = dataTableToJSON(dataset.Tables[6]);
                model.dataregiones = dataTableToJSON(dataset.Tables[7]);

                reader.Close();
                connection.Close();

                return model;
            }
            catch (Exception)
            {
                connection.Close();
                throw;
            }
        }

        /// <summary>
        /// Every cell is turned into a string, and each row becomes a name→value dictionary. DBNull
        /// becomes an empty string, and a number like 12.5 becomes "12.5" as formatted by the
        /// current culture. An empty table serializes to "[]".
        /// </summary>
        public static object dataTableToJSON(DataTable table)
        {
            var list = new List<Dictionary<string, object>>();

            foreach (DataRow row in table.Rows)
            {
                var dict = new Dictionary<string, object>();

                foreach (DataColumn col in table.Columns)
                {
                    dict[col.ColumnName] = Convert.ToString(row[col]);
                }
                list.Add(dict);
            }
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            return serializer.Serialize(list);
        }

        public static MySqlConnection conectar()
        {
            // The connection string "nyx" of the calling program's .config. Allow user variables
            // lets the procedure text use @variables. Convert zero datetime maps zero dates to
            // DateTime.MinValue instead of throwing.
            string conexionMysql = ConfigurationManager.ConnectionStrings["nyx"].ConnectionString;

            MySqlConnection connection = new MySqlConnection(conexionMysql);
            connection.Open();
            return connection;
        }
    }
}
