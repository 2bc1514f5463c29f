/*
 * Result shape: a message text, an ok flag and an okSpecified flag.
 */
namespace Cl.Galdatra.CoreStp.AppCore.Entidades.DTO
{
    public class RespuestaservicioBussDTO
    {
        public string mensaje { get; set; }
        public bool ok { get; set; }
        public bool okSpecified { get; set; }

    }
}
