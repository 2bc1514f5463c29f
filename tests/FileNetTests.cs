/*
 * Exercises the document service resolved from the container, pointed at a temporary folder laid
 * out as a repository. The repository id names a subfolder, each document class has its own
 * folder, and every document sits next to a .cmis.json file holding its properties as JSON. The
 * constructor builds the folder and the configuration, Documento seeds documents, and ConServicio
 * resolves the service and runs one call synchronously. Dispose then removes the folder.
 */
using System;
using System.IO;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Cl.Galdatra.CoreStp.AppCore.Entidades.DTO;
using Cl.Galdatra.CoreStp.AppCore.Entidades.Model;
using Cl.Galdatra.CoreStp.AppCore.Interfaces.Service;
using LightInject;
using Xunit;
using Dictionary = System.Collections.Generic.Dictionary<string, object>;

namespace Cl.Galdatra.CoreStp.Tests
{
    /// <summary>
    /// FileNet jobs through FileNetService as the container builds it, on a repository folder
    /// that each test makes.
    /// </summary>
    public class FileNetTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets its own folder and its own
        /// configuration object.
        /// </summary>
        private readonly string raiz = Directory.CreateTempSubdirectory("filenet").FullName;
        private readonly FileNetConfigurationModel configuracion;

        public FileNetTests()
        {
            Directory.CreateDirectory(Path.Combine(raiz, "STP", "OPEC"));
            Directory.CreateDirectory(Path.Combine(raiz, "STP", "OPGE"));
            // ServiceUrl is the file URI of the folder and RepositoryId matches the STP subfolder.
            // The two property sets differ in the key that carries the client RUT: Rut for OPEC
            // and rutCliente for OPGE.
            configuracion = new FileNetConfigurationModel
            {
                ServiceUrl = new Uri(raiz).AbsoluteUri, Username = "usuario", Password = "clave", RepositoryId = "STP",
                PropiertiesOPC = new FileNetConfigurationModel.CustomProperty
                {
                    DocumentalClass = "OPEC", Rut = "Rut", ReferenceNumber = "numOperBanco", DocumentTittle = "DocumentTitle", DocumentTittleValue = "Comprobante OPEC"
                },
                PropiertiesOPGE = new FileNetConfigurationModel.CustomProperty
                {
                    DocumentalClass = "OPGE", Rut = "rutCliente", ReferenceNumber = "numOperBanco", DocumentTittle = "DocumentTitle", DocumentTittleValue = "Comprobante OPGE"
                }
            };
        }

        public void Dispose()
        {
            Directory.Delete(raiz, true);
        }

        /// <summary>
        /// Writes placeholder content under the repository folder and, beside it, the properties
        /// serialized as JSON under the same name plus .cmis.json.
        /// </summary>
        private void Documento(string ruta, object propiedades)
        {
            File.WriteAllText(Path.Combine(raiz, "STP", ruta), "instruccion");
            File.WriteAllText(Path.Combine(raiz, "STP", ruta + ".cmis.json"), JsonSerializer.Serialize(propiedades));
        }

        /// <summary>
        /// Blocks on the task inside the using blocks, so the scope and container are disposed only
        /// after the work has finished.
        /// </summary>
        private static T ConServicio<T>(Func<IFileNetService, Task<T>> trabajo)
        {
            using (var container = ContenedorTests.Contenedor())
            using (container.BeginScope())
            {
                return trabajo(container.GetInstance<IFileNetService>()).GetAwaiter().GetResult();
            }
        }

        [Fact]
        public void FindByReferenceNumber_prefers_OPEC_then_OPGE()
        {
            // REF-1 exists in both classes, and the expected result shows that OPEC wins. Its RUT
            // is cut at the space, its e-mail comes from the lowercase emailCliente key and its
            // office from numOficina.
            Documento("OPEC/instruccion.pdf", new Dictionary
            {
                ["cmis:objectTypeId"] = "OPEC", ["numOperBanco"] = "REF-1", ["sMonto"] = "1500,75", ["emailCliente"] = "cliente@correo.cl",
                ["Rut"] = "11111111-1 CLIENTE", ["numOficina"] = "123", ["ContadorReparos"] = 2, ["FechaInstruccion"] = "2026-12-01T09:30:00"
            });
            Documento("OPGE/instruccion-1.pdf", new Dictionary
            {
                ["cmis:objectTypeId"] = "OPGE", ["numOperBanco"] = "REF-1", ["sMonto"] = "900", ["EmailCliente"] = "otro@correo.cl", ["rutCliente"] = "22222222-2"
            });
            // The quotes in REF-'2' check that a reference containing quote characters still
            // matches. For OPGE the RUT keeps the text after the space, and the office comes from
            // Oficina.
            Documento("OPGE/instruccion-2.pdf", new Dictionary
            {
                ["cmis:objectTypeId"] = "OPGE", ["numOperBanco"] = "REF-'2'", ["sMonto"] = "900", ["EmailCliente"] = "otro@correo.cl", ["rutCliente"] = "22222222-2 GE", ["Oficina"] = "456"
            });

            var opec = ConServicio(s => s.FindByReferenceNumber(configuracion, "REF-1"));
            Assert.Equal("200", opec.Code);
            Assert.Equal(new[] { "OPEC", "11111111-1", "/OPEC", "1500,75", "cliente@correo.cl", "123", "REF-1" },
                new[] { opec.Data.Flujo, opec.Data.RutCliente, opec.Data.Path, opec.Data.Monto, opec.Data.EmailCliente, opec.Data.Oficina, opec.Data.NumeroReferencia });

            var opge = ConServicio(s => s.FindByReferenceNumber(configuracion, "REF-'2'"));
            Assert.Equal("200", opge.Code);
            Assert.Equal(new[] { "OPGE", "22222222-2 GE", "/OPGE", "456" }, new[] { opge.Data.Flujo, opge.Data.RutCliente, opge.Data.Path, opge.Data.Oficina });
        }

        [Fact]
        public void FindByReferenceNumber_gives_404_without_a_document_with_amount()
        {
            // The only REF-3 document lacks sMonto, so it gets the same 404 and null data as
            // REF-9, which has no document at all.
            Documento("OPEC/sin-monto.pdf", new Dictionary
            {
                ["cmis:objectTypeId"] = "OPEC", ["numOperBanco"] = "REF-3", ["emailCliente"] = "cliente@correo.cl", ["Rut"] = "11111111-1"
            });

            foreach (var referencia in new[] { "REF-3", "REF-9" })
            {
                var respuesta = ConServicio(s => s.FindByReferenceNumber(configuracion, referencia));
                Assert.Equal("404", respuesta.Code);
                Assert.Null(respuesta.Data);
            }
        }

        [Fact]
        public void UploadDocument_files_the_content_with_the_configured_properties()
        {
            // The expected properties come from the OPEC set (the Rut key and the Comprobante OPEC
            // title), together with the RUT and reference of this metadata.
            var encontrado = new ResponseFilenet { Code = "200", Data = new MetaData { Flujo = "OPEC", RutCliente = "11111111-1", NumeroReferencia = "REF-1" } };
            // The content is sent as base64 and must be stored decoded, as the read-back below
            // checks.
            var base64 = Convert.ToBase64String(Encoding.UTF8.GetBytes("comprobante de pago"));

            var respuesta = ConServicio(s => s.UploadDocument(configuracion, "/OPEC", "comprobante.txt", base64, encontrado));

            Assert.Equal("200", respuesta.Code);
            // DocumentId is the folder path joined with the file name.
            Assert.Equal("/OPEC/comprobante.txt", respuesta.Data.DocumentId);
            Assert.Equal("comprobante.txt", respuesta.Data.ValDocumentName);
            Assert.Equal("comprobante de pago", File.ReadAllText(Path.Combine(raiz, "STP", "OPEC", "comprobante.txt")));
            var propiedades = JsonSerializer.Deserialize<System.Collections.Generic.Dictionary<string, string>>(File.ReadAllText(Path.Combine(raiz, "STP", "OPEC", "comprobante.txt.cmis.json")));
            Assert.Equal(new[] { "OPEC", "Comprobante OPEC", "11111111-1", "REF-1" },
                new[] { propiedades["cmis:objectTypeId"], propiedades["DocumentTitle"], propiedades["Rut"], propiedades["numOperBanco"] });
        }

        [Fact]
        public async Task FileNet_errors_tell_why_it_cannot_connect()
        {
            using (var container = ContenedorTests.Contenedor())
            using (container.BeginScope())
            {
                // The core is resolved directly and called without a configuration, so it must
                // fail with the missing-settings message.
                var sinConexion = await Assert.ThrowsAnyAsync<Exception>(() => container.GetInstance<IFileNetCore>().FindByReferenceNumber("REF-1"));
                Assert.Contains("FilenetService no tiene las configuraciones para conectarse", sinConexion.Message);

                // Changing configuracion affects only this test, since each test gets its own
                // instance. A repository id with no matching folder must fail with the
                // connection-failure prefix.
                configuracion.RepositoryId = "NOEXISTE";
                var sinRepositorio = await Assert.ThrowsAnyAsync<Exception>(() => container.GetInstance<IFileNetService>().FindByReferenceNumber(configuracion, "REF-1"));
                Assert.StartsWith("No se pudo conectar con FileNet por el siguiente motivo: ", sinRepositorio.Message);
            }
        }
    }
}
