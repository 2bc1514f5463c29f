namespace Cl.Galdatra.CoreStp.AppCore.Entidades.Model
{
    //
    // Resumen:
    //     Modelo de Configuracion de Servidor SMTP.
    public class EmailConfigurationModel
    {
        /// <summary>
        ///  Direccion del Servidor SMTP
        /// </summary>
		public string Server { get; set; }
        /// <summary>
        /// Puerto del Servidor SMTP
        /// </summary>
		public int Port { get; set; }
        /// <summary>
        /// Usar credenciales por defecto
        /// </summary>
		public bool UseDefaultCredentials { get; set; }
        /// <summary>
        /// Nombre Usuario Red
        /// </summary>
		public string NetworkUsername { get; set; }
        /// <summary>
        /// Password Usuario Red
        /// </summary>
		public string NetworkPassword { get; set; }
        /// <summary>
        /// Usa Protocolo de Seguridad
        /// </summary>
		public bool EnableSSL { get; set; }
        /// <summary>
        /// Asunto del Correo a enviar
        /// </summary>
		public string Subject { get; set; }
        /// <summary>
        /// Cuerpo mensaje del correo a enviar
        /// </summary>
		public string Body { get; set; }
        /// <summary>
        /// Remitente
        /// </summary>
		public string Sender { get; set; }
    }
}
