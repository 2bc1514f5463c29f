/*
 * Holds one record's values as plain auto-properties with no logic, so every value is whatever the
 * caller sets. Most are text, with four dates, one decimal amount and one integer counter.
 */
using System;

namespace Cl.Galdatra.CoreStp.AppCore.Entidades.DTO
{
    public class OPEC
    {
        public string Id { get; set; }
        public string numOficina { get; set; }
        public string ingresoEfectivo { get; set; }
        public string prioridadOPCE { get; set; }
        /// <summary>
        /// This is a non-nullable DateTime, as are DateCheckedIn, FechaInstruccion and
        /// fchExpiracion. An unset one reads as DateTime.MinValue rather than null, so code that
        /// must tell a missing date from a real one has to check for that value.
        /// </summary>
        public DateTime ContentRetentionDate { get; set; }
        public string Banca { get; set; }
        public string tipoCambio { get; set; }
        public DateTime DateCheckedIn { get; set; }
        public string codDocument { get; set; }
        public string nombreEjecutivo { get; set; }
        public string usuarioCaptura { get; set; }
        public string NombreEspecialista { get; set; }
        public string comision { get; set; }
        public string emailEjecutivo { get; set; }
        public DateTime FechaInstruccion { get; set; }
        public string Milestones { get; set; }
        /// <summary>
        /// Starts at 0 on a new instance.
        /// </summary>
        public int ContadorReparos { get; set; }
        public string eMailOficina { get; set; }
        public string codProceso { get; set; }
        public string codEntrada { get; set; }
        public string tipoCliente { get; set; }
        public string Rut { get; set; }
        public string tipoOperacion { get; set; }
        /// <summary>
        /// Monto is a decimal, while sMonto below is text. Nothing here derives one from the other,
        /// so a caller that sets one must set the other itself if both are read.
        /// </summary>
        public decimal Monto { get; set; }
        public string gastos { get; set; }
        public DateTime fchExpiracion { get; set; }
        public string nivelSeguridad { get; set; }
        public string concepto { get; set; }
        public string nombreCliente { get; set; }
        public string notas { get; set; }
        public string sMonto { get; set; }
        public string tipoOrigen { get; set; }
        public string EmailEjecutivoME { get; set; }
        public string numOperBanco { get; set; }
        public string EmailAsistente { get; set; }
        public string retiroPorCaja { get; set; }
        public string DocumentTitle { get; set; }
        public string notasOPCE { get; set; }
        public string NombreEjecutivoME { get; set; }
        public string Moneda { get; set; }
        public string segmento { get; set; }
        public string estadoOPCE { get; set; }
        public string emailCliente { get; set; }

    }
}
