namespace Cl.Galdatra.CoreStp.AppCore.Entidades.Model
{
    //
    // Resumen:
    //     Modelo de Configuracion de Servidor FileNet.
    public class FileNetConfigurationModel
    {
        /// <summary>
        /// Url de Servicio FileNet
        /// </summary>
        public string ServiceUrl { get; set; }
        /// <summary>
        /// Usuario para conexión a servicio FileNet
        /// </summary>
        public string Username { get; set; }
        /// <summary>
        /// Password de Usuario para conectar a Servicio FileNet
        /// </summary>
        public string Password { get; set; }
        /// <summary>
        /// Repositorio para FileNet
        /// </summary>
        public string RepositoryId { get; set; }
        /// <summary>
        /// Propiedades para Clase Documental OPGE
        /// </summary>
        public CustomProperty PropiertiesOPGE { get; set; }
        /// <summary>
        /// Propiedades para Clase Documental OPC
        /// </summary>
        public CustomProperty PropiertiesOPC { get; set; }
        /// <summary>
        /// Modelo de Propiedades para FileNet
        /// </summary>
        public class CustomProperty
        {
            /// <summary>
            /// Nombre de las clase Documental dentro de FileNet
            /// </summary>
            public string DocumentalClass { get; set; }
            /// <summary>
            /// Formato del rut para la busqueda en FileNet
            /// </summary>
            public string Rut { get; set; }
            /// <summary>
            /// Codigo Referncia para busqueda Archivo en FileNet
            /// </summary>
            public string ReferenceNumber { get; set; }
            /// <summary>
            /// Tiulo del Documento en FileNet
            /// </summary>
            public string DocumentTittle { get; set; }
            /// <summary>
            /// Valor Titulo Documento para búsqueda
            /// </summary>
            public string DocumentTittleValue { get; set; }
        }
    }
}
