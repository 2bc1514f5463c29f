/*
 * Plain holder that pairs a TransaccionIdDTO and a CodDh value with text and date fields. It has
 * no logic.
 */
using static Cl.Galdatra.CoreStp.AppCore.Entidades.Enum.Constantes;
using System;

namespace Cl.Galdatra.CoreStp.AppCore.Entidades.DTO
{
    /// <summary>
    /// clase auxiliar para enviar interfaz variable con parametros 
    /// y mas parametros
    /// </summary>
    public class SceTranopeFtDTO
    {
        public TransaccionIdDTO txnId { get; set; }
        public CodDh codDh { get; set; }
        public string data1 { get; set; }
        public string data2 { get; set; }
        public string data3 { get; set; }
        public string data4 { get; set; }
        /// <summary>
        /// FechMov is a non-nullable DateTime, so when it is unset it reads DateTime.MinValue, not
        /// null.
        /// </summary>
        public DateTime FechMov { get; set; }
        public decimal nroimp { get; set; }
        public string lc_retorno { get; set; }
        public string lc_mensaje { get; set; }

    }
}
