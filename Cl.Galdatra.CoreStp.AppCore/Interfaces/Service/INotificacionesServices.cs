/*
 * Declares sending one mail, built from an EmailConfigurationModel, to a single recipient address.
 */
using Cl.Galdatra.CoreStp.AppCore.Entidades.Model;

namespace Cl.Galdatra.CoreStp.AppCore.Interfaces.Service
{
    /// <summary>
    /// Mail notifications.
    /// </summary>
    public interface INotificacionesServices
    {
        void EnviarCorreo(EmailConfigurationModel configuracion, string destinatario);
    }
}
