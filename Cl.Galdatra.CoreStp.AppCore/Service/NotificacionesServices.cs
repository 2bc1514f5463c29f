/*
 * Sends one plain mail per call. It builds an SMTP client and a message from the configuration,
 * applies SSL and credentials, sends, and disposes both. Any failure is rethrown as
 * NotificacionException, with the recipient in the text and the original as inner exception. This
 * includes a null configuration or an invalid address while the message is being built.
 */
using System;
using System.Net;
using System.Net.Mail;
using Cl.Galdatra.CoreStp.AppCore.BusinessExceptions;
using Cl.Galdatra.CoreStp.AppCore.Entidades.Model;
using Cl.Galdatra.CoreStp.AppCore.Interfaces.Service;

namespace Cl.Galdatra.CoreStp.AppCore.Service
{
    /// <summary>
    /// Sends one mail through the SMTP server of the configuration.
    /// </summary>
    public class NotificacionesServices : INotificacionesServices
    {
        public void EnviarCorreo(EmailConfigurationModel configuracion, string destinatario)
        {
            try
            {
                // The using blocks dispose the message and the client even when Send throws.
                using (var cliente = new SmtpClient(configuracion.Server, configuracion.Port))
                using (var correo = new MailMessage(configuracion.Sender, destinatario, configuracion.Subject, configuracion.Body))
                {
                    cliente.EnableSsl = configuracion.EnableSSL;
                    cliente.UseDefaultCredentials = configuracion.UseDefaultCredentials;
                    // Explicit credentials are set only when default credentials are off;
                    // otherwise the network username and password are ignored.
                    if (!configuracion.UseDefaultCredentials)
                    {
                        cliente.Credentials = new NetworkCredential(configuracion.NetworkUsername, configuracion.NetworkPassword);
                    }

                    cliente.Send(correo);
                }
            }
            catch (Exception e)
            {
                throw new NotificacionException("Error al enviar el correo a " + destinatario + ": " + e.Message, e);
            }
        }
    }
}
