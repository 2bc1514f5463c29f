/*
 * Carries account, amount and currency as strings, plus FC product, transaction and extended
 * codes; only nro_trx is numeric, as a nullable decimal.
 */
namespace Cl.Galdatra.CoreStp.AppCore.Entidades.DTO
{
    public class DatosDeNegocioFC
    {
        public string cuenta { get; set; }

        public string monto { get; set; }

        public string moneda { get; set; }

        public string CodProductoFC { get; set; }

        public string CodTransaccionFC { get; set; }

        public string CodExtendidoFC { get; set; }

        public decimal? nro_trx { get; set; }
    }
}
