/*
 * Drives IInyectorSwiftService against the test database. It stores a message with its parsed
 * amount and flag, rejects bad input without storing it, and runs the MT103 ACK cycle of listing,
 * reading and acknowledging. Each test calls BaseDatos.Limpiar first, so the row counts and orders
 * it checks start from its own inserts.
 */
using System;
using System.Linq;
using Cl.Galdatra.CoreStp.AppCore.BusinessExceptions;
using Cl.Galdatra.CoreStp.AppCore.Entidades.DTO;
using Cl.Galdatra.CoreStp.AppCore.Entidades.DTO.outputs;
using Cl.Galdatra.CoreStp.AppCore.Interfaces.Service;
using LightInject;
using Xunit;

namespace Cl.Galdatra.CoreStp.Tests
{
    public class SwiftTests
    {
        private static InsertSwiftDTO Mensaje(string flgFirmaAuto)
        {
            return new InsertSwiftDTO
            {
                swf_bco = "GALDCLRM", ref_galdatra = "REF-SWIFT-1", cobr_mnd = "USD", cobr_mto = "1500,75",
                tipo_msg = "MT103", mensaje = "{1:F01GALDCLRMAXXX}", flg_firma_auto = flgFirmaAuto, canal = "MUREX"
            };
        }

        [Fact]
        public void SetSwift_stores_the_message_with_its_amount_and_canal()
        {
            BaseDatos.Limpiar();
            using (var container = ContenedorTests.Contenedor())
            using (container.BeginScope())
            {
                var servicio = container.GetInstance<IInyectorSwiftService>();
                // The amount 1500,75 uses a decimal comma and is stored as 1500.75; the flag text
                // 1 is stored as the integer 1.
                servicio.SetSwift(Mensaje("1"));

                var fila = BaseDatos.Ejecutar("SELECT ref_galdatra, cobr_mto, canal, flg_firma_auto, mensaje FROM trans_mensajes_mt").Single();
                Assert.Equal(new object[] { "REF-SWIFT-1", 1500.75, "MUREX", 1, "{1:F01GALDCLRMAXXX}" }, fila);

                // A non-numeric flag fails parsing, and the FormatException is wrapped in
                // CargoAbonoException.
                var error = Assert.Throws<CargoAbonoException>(() => servicio.SetSwift(Mensaje("x")));
                Assert.IsType<FormatException>(error.InnerException);

                var vacio = Mensaje("1");
                vacio.mensaje = "";
                var rechazo = Assert.Throws<CargoAbonoException>(() => servicio.SetSwift(vacio));
                Assert.Equal("Mensaje sin contenido, no se enruta", rechazo.InnerException.Message);
                // There is still one row, so neither rejected call stored anything.
                Assert.Single(BaseDatos.Ejecutar("SELECT ref_galdatra FROM trans_mensajes_mt"));
            }
        }

        [Fact]
        public void Mt103_acks_are_listed_read_and_acknowledged()
        {
            BaseDatos.Limpiar();
            using (var container = ContenedorTests.Contenedor())
            using (container.BeginScope())
            {
                var servicio = container.GetInstance<IInyectorSwiftService>();
                // With no ACK rows the listing throws instead of returning an empty list.
                var sinMensajes = Assert.ThrowsAny<Exception>(() => servicio.GetEncryptMt103Ack());
                Assert.Equal("Falló la obtención de mensajes MT103 ACK: No existen en base de datos mensajes para procesar", sinMensajes.Message);

                // Both rows are inserted in one statement with positional parameters @p0 to @p7,
                // four per row.
                BaseDatos.Ejecutar("INSERT INTO trans_mt103_ack VALUES (@p0, @p1, @p2, @p3), (@p4, @p5, @p6, @p7)",
                    "uetr-1", "REF-1", new DateTime(2026, 12, 1, 9, 30, 0), "{4::20:REF-1-}",
                    "uetr-2", "REF-2", new DateTime(2026, 12, 2, 10, 0, 0), "{4::20:REF-2-}");

                var acks = servicio.GetEncryptMt103Ack();
                // The rows are expected back in insertion order, with reference and UETR taken
                // from their matching columns.
                Assert.Equal(new[] { "REF-1", "REF-2" }, acks.Select(a => a.NumeroReferencia));
                Assert.Equal(new[] { "uetr-1", "uetr-2" }, acks.Select(a => a.ClaveUetr));
                Assert.Equal(new DateTime(2026, 12, 1, 9, 30, 0), acks[0].FechaCarga);
                // Reading an ACK by its UETR gives the stored message text.
                Assert.Equal("{4::20:REF-1-}", servicio.GetDecryptedMt103Ack(acks[0]));

                servicio.InsAckFilenet(acks[0].ClaveUetr, acks[0].NumeroReferencia, new DateTime(2026, 12, 3), "OK");
                // Once acknowledged, uetr-1 drops out of the pending list, and its reference and
                // status are written to the acknowledgement table.
                Assert.Equal(new[] { "uetr-2" }, servicio.GetEncryptMt103Ack().Select(a => a.ClaveUetr));
                Assert.Equal(new object[] { "REF-1", "OK" }, BaseDatos.Ejecutar("SELECT trans_dsc_ref_mensaje, trans_status FROM trans_filenet_ack WHERE trans_dsc_uetr = @p0", "uetr-1").Single());

                // An unknown UETR fails with a message that names the UETR.
                var desconocido = Assert.ThrowsAny<Exception>(() => servicio.GetDecryptedMt103Ack(new ComprobanteSwift_Map { ClaveUetr = "uetr-9" }));
                Assert.Equal("Falló la obtención del mensaje desencriptado: No existe mensaje MT103 ACK para el UETR uetr-9", desconocido.Message);
            }
        }
    }
}
