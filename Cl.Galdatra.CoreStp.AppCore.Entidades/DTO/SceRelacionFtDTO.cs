using static Cl.Galdatra.CoreStp.AppCore.Entidades.Enum.Constantes;
using System;

namespace Cl.Galdatra.CoreStp.AppCore.Entidades.DTO
{
    /// <summary>
    /// clase auxiliar para enviar interfaz variable con parametros 
    /// y mas parametros
    /// </summary>
    public class SceRelacionFtDTO
    {
        /// <summary>
        /// Only monto is nullable. moneda, nroimp and nrorpt default to 0 when unset.
        /// </summary>
        public string xREF { get; set; }
        public int auto_manual { get; set; }
        public TransaccionIdDTO txnId { get; set; }
        public decimal moneda { get; set; }
        public decimal? monto { get; set; }
        public DateTime FechMov { get; set; }
        public decimal nroimp { get; set; }
        public decimal nrorpt { get; set; }
    }
}
