/*
 * Two plain types for a service response. ResponseFilenet pairs a Code string with a MetaData
 * object whose values are all text, Monto included.
 */
namespace Cl.Galdatra.CoreStp.AppCore.Entidades.DTO
{
    public class ResponseFilenet
    {
            public string Code { get; set; }
            /// <summary>
            /// Data stays null until it is set, so readers must check it before reading its fields.
            /// </summary>
            public MetaData Data { get; set; }
        
    }

    public class MetaData
    {
        public string RutCliente { get; set; }
        public string Flujo { get; set; }
        public string EmailCliente { get; set; }
        public string EmailEjecutivo { get; set; }
        public string Path { get; set; }
        public string Monto { get; set; }
        public string NombreCliente { get; set; }
        public string Oficina { get; set; }
        public string NumeroReferencia { get; set; }
        public string DocumentId { get; set; }
        public string ValDocumentName { get; set; }
    }
}
