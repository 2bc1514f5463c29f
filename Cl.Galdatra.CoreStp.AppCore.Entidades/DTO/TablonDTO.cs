/*
 * Holds preset public fields, which every new instance starts with, beside trans_-prefixed
 * properties that callers fill. It has no logic.
 */
namespace Cl.Galdatra.CoreStp.AppCore.Entidades.DTO
{
    public class TablonDTO
    {
        public string idApp = "Citidocs1.0";
        public string usuario = "EJB-COMEX";
        public string canal = "COMEX00001";
        public string sucursal = "000";
        public string bancoDestino = "001";
        public string bancoOrigen = "001";
        public string oficinaOrigenTx = "000";
        public long trans_cdg_para_comex_id { get; set; } 
        public long trans_cdg_tip_dat_param_comex_id { get; set; }
        public string trans_cdg_idproducto  { get; set; }
        public string trans_nmb_agrupacion_1 { get; set; } 
        public string trans_nmb_agrupacion_2 { get; set; }
        public string trans_nmb_agrupacion_3 { get; set; } 
        public string trans_nmb_agrupacion_4 { get; set; }
        public string trans_vlr_parametro { get; set; } 
        public string trans_dsc_parametro { get; set; }
        public string rutOperadora = "12345678";
        /// <summary>
        /// rutSupervisor and supervisor hold the four-letter text "Null", not a null reference, so
        /// a null check on them is false.
        /// </summary>
        public string rutSupervisor = "Null";
        public string supervisor = "Null";
        public string TxType = "TRF";
        public string ReferenciaCliente = "NONREF";
        /// <summary>
        /// Starts as one space, so it is neither null nor empty.
        /// </summary>
        public string ReferenciaGALDATRA = " ";
        public string mt942CodigoTxCosmos = "057";
        public string mt942TipoProductoCosmos = "FT";
        /// <summary>
        /// Has no initializer, so it starts null, unlike the preset fields above.
        /// </summary>
        public string internalCode;        
    }
}
