/*
 * Groups the SceDTO and ClienteDTO data, one CabeceraContableDTO header and a list of
 * DetalleContableDTO lines with enum selectors from Constantes and two trxid strings. No property
 * is initialised here, so DetallesContableDTO and every nested object read null until a caller
 * assigns them.
 */
using System;
using System.Collections.Generic;
using static Cl.Galdatra.CoreStp.AppCore.Entidades.Enum.Constantes;

namespace Cl.Galdatra.CoreStp.AppCore.Entidades.DTO
{
    public class ContabilidadDTO
    {
        public SceDTO DatosSce { get; set; }

        public ClienteDTO DatosCliente { get; set; }

        public TipoContabilidad tipoContabilidad { get; set; }

        public decimal? CodigoRpt { get; set; }

        public CabeceraContableDTO CabeceraContableDTO { get; set; }

        public List<DetalleContableDTO> DetallesContableDTO { get; set; }

        public string parMoneda { get; set; }

        public DateTime FechMov { get; set; }

        public TipoOperacion TipoOperacion { get; set; }

        public TipoCov tipCov { get; set; }

        public AccionDivisa accionDivisa { get; set; }

        public string trxidCargo { get; set; }
        public string trxidAbono { get; set; }

        public long cvd_cdg_idrequest_comex { get; set; }
    }
}
