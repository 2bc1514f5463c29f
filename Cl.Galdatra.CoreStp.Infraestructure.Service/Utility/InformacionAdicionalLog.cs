/*
 * Holds a settable callback that receives an InfoAdicionalLogDTO.
 */
using System;
using Cl.Galdatra.CoreStp.AppCore.Entidades.DTO;

namespace Cl.Galdatra.CoreStp.Infraestructure.Service.Utility
{
    public class InformacionAdicionalLog
    {
        public Action<InfoAdicionalLogDTO> AddParametro { get; set; }
    }
}
