/*
 * Holds one foreign-exchange request: channel and client data, origin and destination accounts
 * with their currencies, deal details, specialist and supervisor codes, process timestamps,
 * transaction ids and commercial and derivative fields. Two methods work on this state.
 * SetTipoOperacion turns a text code into the operation, currency-action and cover enums and fills
 * the single purchase-or-sale amount and mnemonic from the origin or destination side.
 * ValidarLongitudCuentas checks account lengths against the bank token types. Neither method is
 * called from inside the class, so callers choose when each runs.
 */
using System;
using static Cl.Galdatra.CoreStp.AppCore.Entidades.Enum.Constantes;

namespace Cl.Galdatra.CoreStp.AppCore.Entidades.DTO
{
    /// <summary>
    /// Full foreign-exchange request. TiempoEjecucion defaults to TX.
    /// </summary>
    public class FullRequestComexDTO
    {
        /// <summary>
        /// A public field, not a property, as are nrortp, CanalOperacion and ParMoneda, so code
        /// that reflects over properties alone will not see these four.
        /// </summary>
        public TiempoEjecucion TiempoEjecucion = TiempoEjecucion.TX;
        /// <summary>
        /// The same name and type as the request id in ContabilidadDTO.
        /// </summary>
        public long cvd_cdg_idrequest_comex { get; set; }
        public long cvd_cdg_idrequest { get; set; }
        public long? cvd_cdg_idcanal { get; set; }
        public TipoOperacion cvd_dsc_tipo_ope { get; set; }
        public AccionDivisa accionDivisa { get; set; }
        public string cvd_nmb_canal { get; set; }
        /// <summary>
        /// Held as an int, while its _dv companion is held as a string.
        /// </summary>
        public int cvd_nmr_rut_cli { get; set; }
        public string cvd_cdg_rut_cli_dv { get; set; }
        public string cvd_cdg_idprty { get; set; }
        public string cvd_dsc_rut_cliente { get; set; }
        public string cvd_nmb_cliente { get; set; }
        public string cvd_dsc_ref_cliente { get; set; }
        public string cvd_nmr_cta_origen { get; set; }
        /// <summary>
        /// Typed TipoBanco, and ValidarLongitudCuentas compares it with YEX and YTD to decide
        /// whether the origin account length is checked.
        /// </summary>
        public TipoBanco cvd_cdg_token_cta_origen { get; set; }
        public Moneda cvd_cdg_mnd_origen { get; set; }
        /// <summary>
        /// Nullable, so a purchase built from a request without this amount leaves
        /// valorCompraoVenta null.
        /// </summary>
        public decimal? cvd_vlr_mto_origen { get; set; }
        public decimal mnd_mndcod_ori { get; set; }
        /// <summary>
        /// For a purchase, SetTipoOperacion copies this text into nemonicoCompraoVenta.
        /// </summary>
        public string mnd_mndnmc_ori { get; set; }
        public decimal mnd_mndcbc_ori { get; set; }
        public string cvd_nmr_cta_destino { get; set; }
        public TipoBanco cvd_cdg_token_cta_destino { get; set; }
        public Moneda cvd_cdg_mnd_destino { get; set; }
        /// <summary>
        /// Nullable like the origin amount; a sale copies it into valorCompraoVenta.
        /// </summary>
        public decimal? cvd_vlr_mto_destino { get; set; }
        public decimal mnd_mndcod_dest { get; set; }
        /// <summary>
        /// For a sale, SetTipoOperacion copies this text into nemonicoCompraoVenta.
        /// </summary>
        public string mnd_mndnmc_dest { get; set; }
        public decimal mnd_mndcbc_dest { get; set; }
        public string cvd_dsc_ind_orig_deal { get; set; }
        public int cvd_cdg_idchilefx_deal { get; set; }
        public string cvd_dsc_tipo_ope_deal { get; set; }
        public string cvd_cdg_ind_tc_paridad_deal { get; set; }
        public DateTime? cvd_fch_operacion_deal { get; set; }
        public int? cvd_cdg_estado_deal { get; set; }
        public string cvd_dsc_estado_deal { get; set; }
        public long? cvd_cdg_comercio_deal { get; set; }
        public string cvd_dsc_comercio_deal { get; set; }
        public string cvd_cdg_canal_deal { get; set; }
        public decimal? cvd_vlr_tipo_cambio_deal { get; set; }
        public decimal? cvd_vlr_mto_origen_deal { get; set; }
        public Moneda cvd_cdg_mnd_ori_deal { get; set; }
        public decimal? cvd_vlr_mto_destino_deal { get; set; }
        public Moneda cvd_cdg_mnd_dest_deal { get; set; }
        public decimal? cvd_vlr_paridad_deal { get; set; }
        public DateTime? cvd_fch_valuta_deal { get; set; }
        public string cvd_cdg_especialista { get; set; }
        public string cvd_cdg_centro_costo_especialista { get; set; }
        public string cvd_cdg_supervisor { get; set; }
        public string cvd_cdg_centro_costo_supervisor { get; set; }
        public decimal? cvd_vlr_dolar_obs { get; set; }
        public decimal? cvd_vlr_euro_obs { get; set; }
        public int? trans_cdg_idestado { get; set; }
        public DateTime? cvd_fch_hora_canal { get; set; }
        public DateTime? cvd_fch_hora_carga { get; set; }
        public DateTime? cvd_fch_hora_proceso { get; set; }
        public DateTime? cvd_fch_hora_finalizacion { get; set; }
        public TransaccionIdDTO trxidCargo { get; set; }
        public TransaccionIdDTO trxidAbono { get; set; }
        public string tipope { get; set; }
        public string codtcp { get; set; }
        public decimal vmc_vmcprc_ori { get; set; }
        public decimal vmc_vmcprc_des { get; set; }
        public decimal? cvd_nmr_inscrip_comer { get; set; }
        public string cvd_nmb_financ_comer { get; set; }
        public decimal? cvd_cdg_mon_desem_comer { get; set; }
        public decimal? cvd_vlr_mto_desem_comer { get; set; }
        public decimal? cvd_nmr_sec_inver_comer { get; set; }
        public decimal? cvd_nmr_sec_benef_comer { get; set; }
        public decimal? cvd_nmr_prcent_part_comer { get; set; }
        public decimal? cvd_dsc_instruccion_derivado { get; set; }
        public decimal? cvd_vlr_tc_paridad_derivado { get; set; }
        public decimal? cvd_dsc_area_cont_derivado { get; set; }
        public string cvd_cdg_concepto_comer { get; set; }
        public string codigoError { get; set; }
        public long cvd_cdg_comer { get; set; }
        public TipoCov tipCov { get; set; }
        public Mt942InfoAdicionalDTO FtsCargo { get; set; }
        public Mt942InfoAdicionalDTO FtsAbono { get; set; }
        /// <summary>
        /// SetTipoOperacion is the only code shown that writes this field and the mnemonic below;
        /// until it runs, both are null.
        /// </summary>
        public decimal? valorCompraoVenta { get; set; }
        public string nemonicoCompraoVenta { get; set; }
        public long? nrortp;
        /// <summary>
        /// Throws if the argument is null. The check is case-insensitive and looks for "c" before
        /// "v", so any text containing "c" counts as a purchase even if it also contains "v". Set
        /// the origin and destination amounts and currency codes before calling, because they are
        /// copied at the moment of the call.
        /// </summary>
        public void SetTipoOperacion(string cvd_dsc_tipo_ope)
        {
            // Both tests run on the lowercased text. For example, "Venta" becomes "venta", which
            // has no "c" but has a "v", so the sale branch runs.
            if (cvd_dsc_tipo_ope.ToLower().Contains("c"))
            {
                this.cvd_dsc_tipo_ope = TipoOperacion.C;
                // Each branch sets all three enums together, so the operation type, currency
                // action and cover type always agree after a successful call.
                this.accionDivisa = AccionDivisa.I;
                tipCov = TipoCov.C;
                // A purchase takes its amount and currency from the origin side; a sale takes them
                // from the destination side.
                valorCompraoVenta = cvd_vlr_mto_origen;
                nemonicoCompraoVenta = mnd_mndnmc_ori;
            }
            else if (cvd_dsc_tipo_ope.ToLower().Contains("v"))
            {
                this.cvd_dsc_tipo_ope = TipoOperacion.V;
                this.accionDivisa = AccionDivisa.E;
                tipCov = TipoCov.V;
                valorCompraoVenta = cvd_vlr_mto_destino;
                nemonicoCompraoVenta = mnd_mndnmc_dest;
            }
            else
            {
                // An empty string contains neither letter and ends here. The method throws a plain
                // Exception, so callers cannot tell this case apart by type from other failures.
                throw new Exception("No existe tipo de operación valido");   
            }
        }
        /// <summary>
        /// No code shown assigns this field or ParMoneda.
        /// </summary>
        public CanalOperacion CanalOperacion;
        /// <summary>
        /// Typed TipoContabilidad, whereas ContabilidadDTO keeps parMoneda as a string and has a
        /// separate tipoContabilidad.
        /// </summary>
        public TipoContabilidad ParMoneda;

        /// <summary>
        /// Only accounts of type YEX or YTD are checked. They must be 9 or 10 characters long. An
        /// account number that is null throws a NullReferenceException rather than the validation
        /// message.
        /// </summary>
        public void ValidarLongitudCuentas()
        {
            // For example, a YEX origin with an 8-character account throws, and one with 10
            // characters passes. An origin with any other token is never checked, whatever its
            // length.
            if (cvd_cdg_token_cta_origen == TipoBanco.YEX || cvd_cdg_token_cta_origen == TipoBanco.YTD)
            {
                if (cvd_nmr_cta_origen.Length < 9 || cvd_nmr_cta_origen.Length > 10)
                {
                    throw new Exception("El largo de la cuenta de origen es invalido ");
                }
            }

            // This check runs only after the origin check has passed, so when both accounts are
            // wrong, only the origin message is raised.
            if (cvd_cdg_token_cta_destino == TipoBanco.YTD || cvd_cdg_token_cta_destino == TipoBanco.YEX)
            {
                if (cvd_nmr_cta_destino.Length < 9 || cvd_nmr_cta_destino.Length > 10)
                {
                    throw new Exception("El largo de la cuenta de destino es invalido ");
                }
            }
        }
    }
}
