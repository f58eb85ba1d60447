/*
 * Tests the web export against the database nyx. Each test starts from emptied tables, adds rows
 * through positional inserts, calls traetodoslastablas and compares every member of the model with
 * an exact JSON text. Ejecuta and Inserta take a fresh connection from conectar for each
 * statement, and the last test checks that conectar opens nyx. The other tests cover an empty
 * table, a missing table that raises MySqlException, and dataTableToJSON called directly.
 */
namespace ProcesosWsTaltavel.Tests
{
    using System;
    using System.Data;
    using System.Linq;
    using MySql.Data.MySqlClient;
    using Xunit;

    /// <summary>
    /// Runs against the database nyx that setup.sh makes. The tests of one class run one at a time,
    /// so they don't empty the tables under each other.
    /// </summary>
    public class ProcesoConsultasWsTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test and leaves all
        /// eight tables empty.
        /// </summary>
        public ProcesoConsultasWsTests()
        {
            foreach (string tabla in new[] { "Marcas", "Lineas", "Extensiones", "Articulos", "Caracteristicas", "Existencias", "sucursales", "Regiones" })
                Ejecuta("TRUNCATE TABLE " + tabla);
        }

        private static void Ejecuta(string sql, params object[] valores)
        {
            // The connection is used without calling Open, so this relies on conectar giving an
            // open connection, which Conectar_opens_the_database_nyx checks. The using closes it
            // after the one statement.
            using (MySqlConnection connection = ProcesoConsultasWs.conectar())
            {
                var command = new MySqlCommand(sql, connection);
                // Values bind by position as @p0, @p1 and so on, which is the naming that Inserta
                // writes into its SQL.
                for (int i = 0; i < valores.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, valores[i]);
                command.ExecuteNonQuery();
            }
        }

        private static void Inserta(string tabla, params object[] valores)
        {
            // Inserta("Marcas", 1, "Acme") runs INSERT INTO Marcas VALUES (@p0, @p1) with @p0 = 1
            // and @p1 = "Acme". No column list is given, so the values must follow the table's
            // column order.
            Ejecuta("INSERT INTO " + tabla + " VALUES (" + string.Join(", ", valores.Select((v, i) => "@p" + i)) + ")", valores);
        }

        [Fact]
        public void Exports_each_table_into_its_own_member()
        {
            Inserta("Marcas", 1, "Acme");
            // A null name is stored here so the test can check that it comes out as an empty
            // string in dataMarcas.
            Inserta("Marcas", 2, DBNull.Value);
            Inserta("Lineas", 1, "Hogar");
            Inserta("Extensiones", 1, "Jardin");
            Inserta("Articulos", 10, "Silla", 1, 1);
            Inserta("Caracteristicas", 1, 10, "Roble");
            Inserta("Existencias", 10, 3, 7);
            Inserta("sucursales", 3, "Centro", 5);
            Inserta("Regiones", 5, "Norte");

            Modelowsactualizacion model = ProcesoConsultasWs.traetodoslastablas();

            // Every value is expected as quoted text: the integer id 1 becomes "1", and the DBNull
            // name becomes "".
            Assert.Equal("[{\"id\":\"1\",\"nombre\":\"Acme\"},{\"id\":\"2\",\"nombre\":\"\"}]", model.dataMarcas);
            Assert.Equal("[{\"id\":\"1\",\"nombre\":\"Hogar\"}]", model.dataLineas);
            Assert.Equal("[{\"id\":\"1\",\"nombre\":\"Jardin\"}]", model.dataExtensiones);
            Assert.Equal("[{\"id\":\"10\",\"nombre\":\"Silla\",\"marca\":\"1\",\"linea\":\"1\"}]", model.dataArticulos);
            Assert.Equal("[{\"id\":\"1\",\"articulo\":\"10\",\"nombre\":\"Roble\"}]", model.dataCaracteristicas);
            Assert.Equal("[{\"articulo\":\"10\",\"sucursal\":\"3\",\"cantidad\":\"7\"}]", model.dataExistencias);
            Assert.Equal("[{\"id\":\"3\",\"nombre\":\"Centro\",\"region\":\"5\"}]", model.datasucursales);
            Assert.Equal("[{\"id\":\"5\",\"nombre\":\"Norte\"}]", model.dataregiones);
        }

        [Fact]
        public void Without_marcas_the_other_tables_still_export()
        {
            Inserta("Lineas", 1, "Hogar");

            Modelowsactualizacion model = ProcesoConsultasWs.traetodoslastablas();

            // An empty table is expected to give the text "[]" and not null.
            Assert.Equal("[]", model.dataMarcas);
            Assert.Equal("[{\"id\":\"1\",\"nombre\":\"Hogar\"}]", model.dataLineas);
        }

        [Fact]
        public void A_database_error_reaches_the_caller()
        {
            Inserta("Marcas", 1, "Acme");
            // Renaming Regiones makes any query on it fail, so the export is expected to throw.
            Ejecuta("RENAME TABLE Regiones TO RegionesAparte");
            try
            {
                Assert.Throws<MySqlException>(() => ProcesoConsultasWs.traetodoslastablas());
            }
            finally
            {
                // The name is restored even when the assertion fails, because the constructor of
                // every later test truncates Regiones.
                Ejecuta("RENAME TABLE RegionesAparte TO Regiones");
            }
        }

        [Fact]
        public void DataTableToJSON_writes_every_cell_as_text_and_null_as_empty()
        {
            var table = new DataTable();
            table.Columns.Add("id", typeof(int));
            table.Columns.Add("nombre");
            // With no rows, the result is "[]" even though columns are defined.
            Assert.Equal("[]", ProcesoConsultasWs.dataTableToJSON(table));

            table.Rows.Add(1, DBNull.Value);
            Assert.Equal("[{\"id\":\"1\",\"nombre\":\"\"}]", ProcesoConsultasWs.dataTableToJSON(table));
        }

        [Fact]
        public void Conectar_opens_the_database_nyx()
        {
            using (MySqlConnection connection = ProcesoConsultasWs.conectar())
            {
                Assert.Equal(ConnectionState.Open, connection.State);
                Assert.Equal("nyx", connection.Database);
            }
        }
    }
}
