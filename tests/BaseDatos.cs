using System.Collections.Generic;
using System.Configuration;
using MySqlConnector;
using Xunit;

// The database, the log appender and the thread context are shared, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Cl.Galdatra.CoreStp.Tests
{
    /// <summary>
    /// Puts rows into the stand-in database and reads them back, on the CvdProcedimiento
    /// connection string of App.config.
    /// </summary>
    internal static class BaseDatos
    {
        public static void Limpiar()
        {
            Ejecutar("DELETE FROM trans_parametros_comex; DELETE FROM trans_mensajes_mt; DELETE FROM trans_mt103_ack; DELETE FROM trans_filenet_ack");
        }

        public static List<object[]> Ejecutar(string sql, params object[] valores)
        {
            var filas = new List<object[]>();
            using (var conexion = new MySqlConnection(ConfigurationManager.ConnectionStrings["CvdProcedimiento"].ConnectionString))
            using (var comando = new MySqlCommand(sql, conexion))
            {
                for (int i = 0; i < valores.Length; i++)
                {
                    comando.Parameters.AddWithValue("@p" + i, valores[i]);
                }
                conexion.Open();
                using (var lector = comando.ExecuteReader())
                {
                    while (lector.Read())
                    {
                        var fila = new object[lector.FieldCount];
                        lector.GetValues(fila);
                        filas.Add(fila);
                    }
                }
            }
            return filas;
        }
    }
}
