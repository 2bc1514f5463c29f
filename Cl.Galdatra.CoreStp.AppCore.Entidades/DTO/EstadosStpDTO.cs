/*
 * Maps one state entry: an int state id, a product id string, internal and external literals, and
 * a description.
 */
namespace Cl.Galdatra.CoreStp.AppCore.Entidades.DTO
{
    public class EstadosStpDTO
    {
        public int trans_cdg_idestado { get; set; }

        public string trans_cdg_idproducto { get; set; }

        public string trans_dsc_literal_estado_interno { get; set; }

        public string trans_dsc_literal_estado_externo { get; set; }

        public string trans_dsc_estado { get; set; }
    }
}
