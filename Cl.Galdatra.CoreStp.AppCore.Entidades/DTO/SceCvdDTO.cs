using static Cl.Galdatra.CoreStp.AppCore.Entidades.Enum.Constantes;

namespace Cl.Galdatra.CoreStp.AppCore.Entidades.DTO
{
    /// <summary>
    /// clase auxiliar para enviar interfaz variable con parametros 
    /// y mas parametros
    /// </summary>
    public class SceCvdDTO
    {
        /// <summary>
        /// The numeric codes are nullable decimals, so an unset value is null rather than 0.
        /// </summary>
        public decimal? tipcvd { get; set; }
        public decimal? estado { get; set; }
        public string operel { get; set; }
        public string indpopc { get; set; }
        public string prtotr { get; set; }
        public decimal? indnomo { get; set; }
        public decimal? inddiro { get; set; }
        public string indpopo { get; set; }
    }
}
