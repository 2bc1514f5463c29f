/*
 * Result row with three properties. trans_fch_carga is nullable, so a NULL load date is read as
 * null.
 */
namespace Cl.Galdatra.CoreStp.AppCore.Entidades.Model
{
    using System;

    public class sp_sel_mt103_ack_filenet_Result
    {
        public string trans_dsc_ref_mensaje { get; set; }
        public DateTime? trans_fch_carga { get; set; }
        public string trans_dsc_uetr { get; set; }
    }
}
