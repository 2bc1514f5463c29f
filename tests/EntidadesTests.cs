/*
 * Runs with no container or database: each test builds an object in memory and compares its
 * formatting, validation, serialization or mapping result with a fixed expected value.
 */
using System;
using Cl.Galdatra.CoreStp.AppCore.Entidades.DTO;
using Cl.Galdatra.CoreStp.AppCore.Entidades.DTO.outputs;
using Cl.Galdatra.CoreStp.Infraestructure.Repository.Helpers;
using Xunit;
using static Cl.Galdatra.CoreStp.AppCore.Entidades.Enum.Constantes;

namespace Cl.Galdatra.CoreStp.Tests
{
    /// <summary>
    /// The rules of the DTOs and the repository helper, with values worked out by hand.
    /// </summary>
    public class EntidadesTests
    {
        [Fact]
        public void FormatoNumeroCuenta_pads_to_11_and_moves_the_index_after_the_base()
        {
            var completo = new FormatoNumeroCuentaDTO("12345678901");
            Assert.Equal("12345678901", completo.FlexCube());
            // In the internal form the second digit moves behind the next six: 1 2 345678 901
            // becomes 1 345678 2 901, giving 13456782901.
            Assert.Equal("13456782901", completo.Interno());

            var corto = new FormatoNumeroCuentaDTO("2345678901");
            // A ten-digit number is left-padded with one zero to eleven before the same move, so
            // 2345678901 gives 02345678901 and then 03456782901.
            Assert.Equal("02345678901", corto.FlexCube());
            Assert.Equal("03456782901", corto.Interno());
        }

        [Fact]
        public void SetTipoOperacion_takes_the_side_of_a_purchase_or_a_sale()
        {
            var request = new FullRequestComexDTO { cvd_vlr_mto_origen = 100m, mnd_mndnmc_ori = "CLP", cvd_vlr_mto_destino = 200m, mnd_mndnmc_dest = "USD" };

            request.SetTipoOperacion("Compra");
            // A purchase takes the origin amount and currency (100, CLP). The sale below takes the
            // destination ones (200, USD) on the same object, so the second call overwrites the
            // first.
            Assert.Equal((TipoOperacion.C, AccionDivisa.I, TipoCov.C, 100m, "CLP"),
                (request.cvd_dsc_tipo_ope, request.accionDivisa, request.tipCov, request.valorCompraoVenta, request.nemonicoCompraoVenta));

            request.SetTipoOperacion("Venta");
            Assert.Equal((TipoOperacion.V, AccionDivisa.E, TipoCov.V, 200m, "USD"),
                (request.cvd_dsc_tipo_ope, request.accionDivisa, request.tipCov, request.valorCompraoVenta, request.nemonicoCompraoVenta));

            // Assert.Throws matches the exact type, so any other text must throw a plain
            // Exception, not a subclass.
            Assert.Equal("No existe tipo de operación valido", Assert.Throws<Exception>(() => request.SetTipoOperacion("Otro")).Message);
        }

        [Fact]
        public void ValidarLongitudCuentas_checks_only_YEX_and_YTD_accounts()
        {
            FullRequestComexDTO Cuentas(TipoBanco origen, string cuentaOrigen, TipoBanco destino, string cuentaDestino) => new FullRequestComexDTO
            {
                cvd_cdg_token_cta_origen = origen, cvd_nmr_cta_origen = cuentaOrigen, cvd_cdg_token_cta_destino = destino, cvd_nmr_cta_destino = cuentaDestino
            };

            // Messages are compared exactly, trailing space included. An eight-character YEX
            // origin fails here, while the nine-character YTD origin below passes.
            Assert.Equal("El largo de la cuenta de origen es invalido ",
                Assert.Throws<Exception>(() => Cuentas(TipoBanco.YEX, "12345678", TipoBanco.CTD, "1").ValidarLongitudCuentas()).Message);
            // The origin passes, so the eleven-character YTD destination is what fails; two lines
            // down, ten characters pass for a YEX destination.
            Assert.Equal("El largo de la cuenta de destino es invalido ",
                Assert.Throws<Exception>(() => Cuentas(TipoBanco.YTD, "123456789", TipoBanco.YTD, "12345678901").ValidarLongitudCuentas()).Message);
            Cuentas(TipoBanco.YTD, "123456789", TipoBanco.YEX, "1234567890").ValidarLongitudCuentas();
            // CTD and CEX accounts of one and twelve characters pass, so those types are not
            // length checked.
            Cuentas(TipoBanco.CTD, "1", TipoBanco.CEX, "123456789012").ValidarLongitudCuentas();
        }

        [Fact]
        public void Sce_is_joined_plain_or_with_hyphens()
        {
            var sce = new SceDTO { codcct = "753", codpro = "20", codesp = "03", codofi = "000", codope = "01" };
            Assert.Equal("753200300001", sce.SceConcatenado());
            Assert.Equal("753-20-03-000-01", sce.SceSeparadoGuion());

            sce.codpro = null;
            // With codpro null the plain form drops that part, while the hyphen form keeps an
            // empty slot between two hyphens.
            Assert.Equal("7530300001", sce.SceConcatenado());
            Assert.Equal("753--03-000-01", sce.SceSeparadoGuion());
        }

        [Fact]
        public void Mt942_Serializar_writes_the_tagged_fields_in_Posicion_order_at_their_widths()
        {
            // The expected string starts with FT1, 0, two spaces and the first ten characters of
            // the contract reference, and ends with the filler Z; neither amount, 5 or 7, appears
            // in it.
            var dto = new Mt942InfoAdicionalDTO { filler = "Z", branch_number = "0", record_type = "FT1", contract_reference = "CALLARIA-123456", transfer_amountTipo = 5m, equivalent_amountTipo = 7m };

            // 72 fields, 1024 characters: short and unset values padded with spaces, long ones cut.
            Assert.Equal("FT10  CALLARIA-1" + new string(' ', 1007) + "Z", Mt942InfoAdicionalDTO.Serializar(dto));
        }

        [Fact]
        public void MapperTo_reads_the_MapTo_name_and_keeps_defaults_without_a_source()
        {
            var fila = new { trans_dsc_ref_mensaje = "REF-1", NumeroReferencia = "propio", ClaveUetr = "propio" };

            // Going by the expected values, NumeroReferencia is filled from trans_dsc_ref_mensaje,
            // and the source's own NumeroReferencia and ClaveUetr members are ignored, so
            // ClaveUetr and FechaCarga keep their defaults.
            var mapa = fila.MapperTo<ComprobanteSwift_Map>();

            Assert.Equal("REF-1", mapa.NumeroReferencia);
            Assert.Null(mapa.ClaveUetr);
            Assert.Equal(default(DateTime), mapa.FechaCarga);
        }
    }
}
