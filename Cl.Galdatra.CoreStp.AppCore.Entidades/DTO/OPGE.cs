/*
 * Holds one record's values as plain auto-properties with no logic, so each value is whatever the
 * caller sets. Most are text, with four dates, one decimal amount and one integer counter.
 */
using System;

namespace Cl.Galdatra.CoreStp.AppCore.Entidades.DTO
{
    public class OPGE
    {
        public string Id { get; set; }
        public string rutCliente { get; set; }
        /// <summary>
        /// This is a non-nullable DateTime, as are DateCheckedIn, FechaInstruccion and
        /// fchExpiracion. When unset it reads as DateTime.MinValue, not null.
        /// </summary>
        public DateTime ContentRetentionDate { get; set; }
        public string Banca { get; set; }
        public DateTime DateCheckedIn { get; set; }
        public string Estado { get; set; }
        public string codDocument { get; set; }
        public string nombreEjecutivo { get; set; }
        /// <summary>
        /// This is a decimal, while sMonto is text. The class keeps no link between them, so each
        /// must be set on its own.
        /// </summary>
        public decimal montoProducto { get; set; }
        public string usuarioCaptura { get; set; }
        public string CurrentState { get; set; }
        public string emailEjecutivo { get; set; }
        public DateTime FechaInstruccion { get; set; }
        public string Milestones { get; set; }
        public string RequiereVisado { get; set; }
        /// <summary>
        /// Starts at 0 on a new instance.
        /// </summary>
        public int ContadorReparos { get; set; }
        public string codProceso { get; set; }
        public string codEntrada { get; set; }
        public string EmailEquipoCobertura { get; set; }
        public string Rut { get; set; }
        public string tipoOperacion { get; set; }
        public DateTime fchExpiracion { get; set; }
        public string ConLBTR { get; set; }
        public string nivelSeguridad { get; set; }
        public string ctaCorriente { get; set; }
        public string nombreCliente { get; set; }
        public string notas { get; set; }
        /// <summary>
        /// Unlike the DateTime properties, FechaValor is plain text, so no date parsing or checking
        /// happens here.
        /// </summary>
        public string FechaValor { get; set; }
        public string sMonto { get; set; }
        public string Oficina { get; set; }
        public string tipoOrigen { get; set; }
        public string EmailEjecutivoME { get; set; }
        public string numOperBanco { get; set; }
        public string EmailAsistente { get; set; }
        public string correoCliente { get; set; }
        public string DocumentTitle { get; set; }
        public string NotasOPGE { get; set; }
        public string NombreEjecutivoME { get; set; }
        public string Moneda { get; set; }
        public string segmento { get; set; }
        public string EstadoOperacionOPGE { get; set; }
        public string emailCliente { get; set; }


    }
}
