/*
 * Sends mail through the notification service to a local SMTP server and finds the delivered
 * message in the maildir named by the Maildir app setting. It then checks that an unreachable port
 * surfaces as NotificacionException.
 */
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;
using Cl.Galdatra.CoreStp.AppCore.BusinessExceptions;
using Cl.Galdatra.CoreStp.AppCore.Entidades.Model;
using Cl.Galdatra.CoreStp.AppCore.Interfaces.Service;
using LightInject;
using Xunit;

namespace Cl.Galdatra.CoreStp.Tests
{
    public class NotificacionesTests
    {
        private static EmailConfigurationModel Configuracion(int puerto, string asunto)
        {
            return new EmailConfigurationModel
            {
                Server = "127.0.0.1", Port = puerto, Sender = "stp@galdatra.cl", Subject = asunto, Body = "Su transferencia fue procesada"
            };
        }

        [Fact]
        public void EnviarCorreo_delivers_the_mail_to_the_SMTP_server()
        {
            // A fresh GUID in the subject picks this run's message out of any others left in the
            // maildir.
            var asunto = "Aviso STP " + System.Guid.NewGuid().ToString("N");
            using (var container = ContenedorTests.Contenedor())
            {
                container.GetInstance<INotificacionesServices>().EnviarCorreo(Configuracion(2525, asunto), "cliente@correo.cl");
            }

            // Delivered mail lands in the new subfolder; Single fails if no message, or more than
            // one, carries the subject.
            var correo = Directory.GetFiles(Path.Combine(ConfigurationManager.AppSettings["Maildir"], "new"))
                .Select(File.ReadAllText).Single(c => c.Contains(asunto));
            Assert.Contains("From: stp@galdatra.cl", correo);
            Assert.Contains("To: cliente@correo.cl", correo);
            Assert.Contains("Su transferencia fue procesada", correo);
        }

        [Fact]
        public void EnviarCorreo_raises_NotificacionException_when_the_server_does_not_answer()
        {
            // Port 0 lets the system pick a free port; stopping the listener leaves nothing
            // listening there, so the connection is refused.
            var libre = new TcpListener(IPAddress.Loopback, 0);
            libre.Start();
            var puerto = ((IPEndPoint)libre.LocalEndpoint).Port;
            libre.Stop();

            using (var container = ContenedorTests.Contenedor())
            {
                var error = Assert.Throws<NotificacionException>(() =>
                    container.GetInstance<INotificacionesServices>().EnviarCorreo(Configuracion(puerto, "Aviso"), "cliente@correo.cl"));
                // The SMTP failure is kept as the inner exception.
                Assert.IsType<SmtpException>(error.InnerException);
            }
        }
    }
}
