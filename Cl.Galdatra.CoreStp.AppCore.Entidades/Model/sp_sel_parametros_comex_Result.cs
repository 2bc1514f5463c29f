/*
 * Row type returned by Entities.sp_sel_parametros_comex. EF fills each property from the result
 * column of the same name.
 */
namespace Cl.Galdatra.CoreStp.AppCore.Entidades.Model
{
    public class sp_sel_parametros_comex_Result
    {
        public string trans_nmb_agrupacion_1 { get; set; }
        public string trans_nmb_agrupacion_2 { get; set; }
        public string trans_nmb_agrupacion_3 { get; set; }
        public string trans_nmb_agrupacion_4 { get; set; }
        public string trans_vlr_parametro { get; set; }
        public string trans_dsc_parametro { get; set; }
    }
}
