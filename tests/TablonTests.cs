/*
 * Seeds four parameter rows and checks that the Tablon repository returns only those with product
 * CVD and first grouping Proyecto STP. The auxiliary repository, built directly without the
 * container, must return only the login URL.
 */
using System.Linq;
using Cl.Galdatra.CoreStp.AppCore.Interfaces.Repository;
using Cl.Galdatra.CoreStp.Infraestructure.Repository;
using LightInject;
using Xunit;

namespace Cl.Galdatra.CoreStp.Tests
{
    public class TablonTests
    {
        [Fact]
        public void Tablon_holds_the_CVD_rows_of_the_STP_project()
        {
            BaseDatos.Limpiar();
            // The third row has another product and the fourth another first grouping, so each is
            // excluded by a single condition. The null fourth grouping of the second row comes
            // back as an empty slot in the joined text.
            BaseDatos.Ejecutar("INSERT INTO trans_parametros_comex (trans_cdg_idproducto, trans_nmb_agrupacion_1, trans_nmb_agrupacion_2, trans_nmb_agrupacion_3, trans_nmb_agrupacion_4, trans_vlr_parametro, trans_dsc_parametro) VALUES "
                + "(@p0, @p1, @p2, @p3, @p4, @p5, @p6), (@p7, @p8, @p9, @p10, @p11, @p12, @p13), (@p14, @p15, @p16, @p17, @p18, @p19, @p20), (@p21, @p22, @p23, @p24, @p25, @p26, @p27)",
                "CVD", "Proyecto STP", "LoginEndPoint", "Url", "Comex", "http://127.0.0.1/login", "Login de Comex",
                "CVD", "Proyecto STP", "Cuentas", "Origen", null, "YEX", "Token de cuenta",
                "OPE", "Proyecto STP", "LoginEndPoint", "Url", "Comex", "http://127.0.0.1/otro", "Otro producto",
                "CVD", "Otro proyecto", "LoginEndPoint", "Url", "Comex", "http://127.0.0.1/otro", "Otro proyecto");

            using (var container = ContenedorTests.Contenedor())
            using (container.BeginScope())
            {
                var tablon = container.GetInstance<ITablonRepository>().GeTablon();
                Assert.Equal(new[] { "LoginEndPoint|Url|Comex|http://127.0.0.1/login|Login de Comex", "Cuentas|Origen||YEX|Token de cuenta" },
                    tablon.Select(t => string.Join("|", t.trans_nmb_agrupacion_2, t.trans_nmb_agrupacion_3, t.trans_nmb_agrupacion_4, t.trans_vlr_parametro, t.trans_dsc_parametro)));
            }

            // Of the two matching rows, only the login URL value is expected from the auxiliary
            // repository.
            Assert.Equal(new[] { "http://127.0.0.1/login" }, new TablonRepositoryAux().GeTablon().Select(t => t.trans_vlr_parametro));
        }
    }
}
