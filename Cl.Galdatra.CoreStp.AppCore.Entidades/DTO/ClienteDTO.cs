/*
 * Client record made of string fields; only id_dir and id_nombre are nullable decimals, so an
 * unset value there reads null rather than zero.
 */
namespace Cl.Galdatra.CoreStp.AppCore.Entidades.DTO
{
    public class ClienteDTO
    {
        public string prtcli { get; set; }

        public string rutcli { get; set; }

        public string nomcli { get; set; }

        public string dircli { get; set; }

        public string comcli { get; set; }
        
        public string ciucli { get; set; }

        public string paicli { get; set; }
        
        public decimal? id_dir { get; set; }

        public decimal? id_nombre { get; set; }
    }
}
