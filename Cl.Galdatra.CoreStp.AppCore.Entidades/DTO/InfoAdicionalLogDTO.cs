/*
 * Carries a method name, a request payload typed as object, and two decimal request ids for
 * logging.
 */
namespace Cl.Galdatra.CoreStp.AppCore.Entidades.DTO
{
    public class InfoAdicionalLogDTO
    {
        public string cvd_nmb_metodo { get; set; }

        public object cvd_dsc_json_request { get; set; }

        public decimal cvd_cdg_idrequest { get; set; }
        
        public decimal cvd_cdg_idrequest_comex { get; set; }
    }
}
