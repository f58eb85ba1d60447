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
            MySqlConnection connection;
            MySqlCommand command;
            Modelowsactualizacion model = new Modelowsactualizacion();
            DataSet dataset = new DataSet();
            // conectar throws when Open fails.
            connection = conectar();

            try
            {
                //get data from database procedure name
                command = new MySqlCommand("Reportes_ExportacionWeb2", connection);
                command.CommandType = CommandType.StoredProcedure;

                MySql.Data.MySqlClient.MySqlDataReader readers = command.ExecuteReader();
                dataset.Load(readers, LoadOption.OverwriteChanges,
                                        "Marcas", "Lineas", "Extensiones", "Articulos", "Caracteristicas", "Existencias", "sucursales", "Regiones");

                // Result sets map by position to the names passed to Load, so the procedure's
                // SELECT order must match Marcas through Regiones.
                System.Data.DataTable dt = dataset.Tables[0];
                System.Data.DataTable dt2 = dataset.Tables[1];
                System.Data.DataTable dt3 = dataset.Tables[2];
                System.Data.DataTable dt4 = dataset.Tables[3];
                System.Data.DataTable dt5 = dataset.Tables[4];
                System.Data.DataTable dt6 = dataset.Tables[5];
                System.Data.DataTable dt7 = dataset.Tables[6];
                System.Data.DataTable dt8 = dataset.Tables[7];

                model.dataMarcas = dataTableToJSON(dt);
                model.dataLineas = dataTableToJSON(dt2);
                model.dataExtensiones = dataTableToJSON(dt3);
                model.dataArticulos = dataTableToJSON(dt4);
                model.dataCaracteristicas = dataTableToJSON(dt5);
                model.dataExistencias = dataTableToJSON(dt6);
                model.datasucursales = dataTableToJSON(dt7);
                model.dataregiones = dataTableToJSON(dt8);

                readers.Close();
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
            string myConnectionString = conexionMysql;

            MySqlConnection connection = new MySqlConnection(myConnectionString);
            try
            {
                connection.Open();
                return connection;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
