/*
 * Links a record id to a state and an event, both typed by enums from Constantes.
 */
using static Cl.Galdatra.CoreStp.AppCore.Entidades.Enum.Constantes;

namespace Cl.Galdatra.CoreStp.AppCore.Entidades.DTO
{
    public class ServicioProgramadoDTO
    {
        public int id_registro { get; set; }
        public EstadoMotorReintento trans_cdg_idmotor_estado { get; set; }
        public EventoMotorReintento trans_cdg_idmotor_evento { get; set; }
    }
}
