/*
 * Property bag for the accounting header held by ContabilidadDTO; numeric fields are non-nullable
 * decimals that read 0 until set, and string fields read null.
 */
namespace Cl.Galdatra.CoreStp.AppCore.Entidades.DTO
{
    public class CabeceraContableDTO
    {
        public decimal codneg { get; set; }

        public decimal codsec { get; set; }

        public string cencos { get; set; }

        public string codusr { get; set; }

        public decimal estado { get; set; }

        public decimal oficon { get; set; }

        public decimal indcli { get; set; }

        public decimal codfun { get; set; }

        public string operel { get; set; }

        public string desgen { get; set; }
    }
}
