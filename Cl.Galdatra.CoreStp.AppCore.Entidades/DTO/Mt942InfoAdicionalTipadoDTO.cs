using System;

namespace Cl.Galdatra.CoreStp.AppCore.Entidades.DTO
{
    /// <summary>
    /// DTO que contiene la informacion 
    /// </summary>
    public class Mt942InfoAdicionalTipadoDTO
    {
        // @Record-Type, , Tipo de registro de información, Solo FT-0071
        public string gb_record_type { get; set; }
        // @Branch-AND-Number, , Portacion valor 0
        public decimal? gb_branch_number { get; set; }
        // @Contract-Reference, , , CALLARIA-XXXXXX
        public decimal? gb_contract_reference { get; set; }
        // @Paying-Party-Account, ,Cuenta de pago Paying-Party-Account, Solo FT-0040
        public string gb_ordering_customer { get; set; }
        // @Act-Hist-Indicator, , Indicador Activo Historico valor A, Solo FT-0064
        public string gb_act_hist_indicator { get; set; }
        // @Input-Date, , Fecha Ingreso valor ddmmyy, Solo FT-0054
        public decimal? gb_input_date1 { get; set; }
        // @Receiver, , Cuenta abono 1 Receiver
        public string gb_receiver { get; set; }
        // @Credit-Entry-Date, , Fecha abono valor , Solo FT-0028
        public decimal? gb_credit_entry_date { get; set; }
        // @Order-Cost-Account, , Cuenta cargo valor ...,
        public decimal? gb_order_cost_account { get; set; }
        // @Receiver-Account, , Cuenta abono0 valor 0, Repite dato 975---8000
        public decimal? gb_receiver_account { get; set; }
        // @Authorization-Stat, , Indicador Pasado o Actuaal valor Z,
        public string gb_authorization_stat { get; set; }
        // @Transac-Type-Code, , Tipo Transaccion valor N, Solo FT-0062
        public string gb_transac_type_code { get; set; }
        // @Exe-Type-Code-Tran, , Ejecucion pago valor N,Solo FT-1022
        public string gb_exe_type_code_tran { get; set; }
        // @Product-Type, , Tipo Producto  valor F,
        public string gb_product_type { get; set; }
        // @Swf-Currency-Code, , Codigo moneda SWIF, Solo FT-0071
        public string gb_swf_currency_code { get; set; }
        // @Currency-Code, , Codigo Moneda
        public decimal? gb_currency_code { get; set; }
        // @Charges-Debit, , Portacion valor ...,
        public decimal? gb_charges_debit { get; set; }
        // @Transfer-Amount, , Monto transaccion,  Solo FT0051
        public decimal? gb_transfer_amount { get; set; }
        // @Sign-Transfer, ,Valor valor D,
        public string gb_sign_transfer { get; set; }
        // @Legal-Vehicle-Code, , Tipo Instrumento valor FT,
        public decimal? gb_legal_vehicle_code { get; set; }
        // @Debit-Value-Date, , Fecha calor de cargo,
        public decimal? gb_debit_value_date { get; set; }
        // @Data-Entry-Date, , Fecha de ingreso
        public decimal? gb_data_entry_date { get; set; }
        // @Credit-Value-Date, , Fecha valor del abono,
        public decimal? gb_credit_value_date { get; set; }
        // @Texto, , Portacion valor ...,
        public string gb_texto { get; set; }
        // @Status, , Estado de la transaccion
        public string gb_status { get; set; }
        // @By-Order-Of, , Clave ordenante de valor ...,
        public string gb_by_order_of { get; set; }
        // @Beneficiary, ,Portacion valor ...,
        public string gb_beneficiary { get; set; }
        // @Last-Inp-Date, , Fecha Ingreso valor ddmmyy, 
        public decimal? gb_last_inp_date { get; set; }
        // @Transfer-Charged, , Cobro de la transaccion, Solo FT-0051
        public string gb_transfer_charged { get; set; }
        // @Operator-ID, , Numero de Operador valor 00x,
        public string gb_operator_id { get; set; }
        // @Input-Date, , Fecha Ingreso valor ddmmyy,
        public decimal? gb_input_date2 { get; set; }
        // @Input-Time, , Hora Ingreso,
        public decimal? gb_input_time { get; set; }
        // @Authorizer-Id, , Autorizador valor 006,
        public string gb_authorizer_id { get; set; }
        // @Authorizer-Time, , Hora Autorizador
        public decimal? gb_authorizer_time { get; set; }
        // @Order-Cust-Account, , Cuenta ordenante
        public decimal? gb_order_cust_account { get; set; }
        // @Input-Date, , Fecha Ingreso valor 00000,
        public decimal? gb_input_date3 { get; set; }
        // @Alpha-Number, , # CITIDESK,
        public string gb_alpha_number { get; set; }
        // @Swf-Currency-Equi, , Codigo moneda SWIF,
        public string gb_swf_currency_equi { get; set; }
        // @Currency-Code-Equi, , Codigo Moneda
        public decimal? gb_currency_code_equi { get; set; }
        // @Equivalent-Amount, , Monto equi., Repite dato 975---8012
        public decimal? gb_equivalent_amount { get; set; }
        // @Signo-Equivalent, , Signo EQUIVALENT valor D
        public string gb_signo_equivalent { get; set; }
        // @Fcy-Exchange-Rate, , Tipo de cambio
        public decimal? gb_fcy_exchange_rate { get; set; }
        // @Receiver-Account2, , Cuenta abono subcampo 2, Solo FT-0051
        public decimal? gb_receiver_account2 { get; set; }
        // @Input-Date, , Fecha Ingreso valor 00000,
        public decimal? gb_input_date4 { get; set; }
        // @Short-Benefic-Bank, , Nombre del BCO,
        public string gb_short_benefic_bank { get; set; }
        // @Alpha-Reference, , Correlativo valor 00000x,
        public string gb_alpha_reference { get; set; }
        // @Lto-Indicator, , Indicador de envio valor S, Solo FT-0062
        public string gb_lto_indicator { get; set; }
        // @Benefi-Account-Num, , Numero de Cuenta,
        public string gb_benefi_account_num { get; set; }
        // @Commission-Rate, , Tasa de comision,
        public decimal? gb_commission_rate { get; set; }
        // @Commission-Amount, ,Monto comision,
        public decimal? gb_commission_amount { get; set; }
        // @Sing-Commssion, ,Signo Commssion valor D,
        public string gb_sing_commssion { get; set; }
        // @Courtage-Rate, , Tasa de Cour...,
        public decimal? gb_courtage_rate { get; set; }
        // @Courtage-Amount, , Monto de courta...,
        public decimal? gb_courtage_amount { get; set; }
        // @Sign-Courtage, , Signo Couartage,
        public string gb_sign_courtage { get; set; }
        // @Postage-Amount, , Monto courir,
        public decimal? gb_postage_amount { get; set; }
        // @Sign-Postage, , Signo Postage,
        public string gb_sign_postage { get; set; }
        // @Swf-Currency-Charg, , Cod moneda SWIF,
        public string gb_swf_currency_charg { get; set; }
        // @Currency-Code-Chan, , Codigo Moneda
        public decimal? gb_currency_code_chan { get; set; }
        // @Chrg-Base-Nbr, , Numero Cuenta Base,
        public decimal? gb_chrg_base_nbr { get; set; }
        // @Short-Charges-Acou, , Nombre Ctas. Portaciones,
        public string gb_short_charges_acou { get; set; }
        // @Reference-Number, , Numero de Referencia,
        public string gb_reference_number { get; set; }
        // @Central-Bank-Code, , Codigo del Banco Pais,
        public decimal? gb_central_bank_code { get; set; }
        // @Num-Order-Customer, ,
        public decimal? gb_num_order_customer { get; set; }
        // @Num-Receiver, ,
        public decimal? gb_num_receiver { get; set; }
        // @Num-Benefi-Bank, ,
        public decimal? gb_num_beneficia_bank { get; set; }
        // @Num-Beneficiary, ,
        public decimal? gb_num_beneficiary { get; set; }
        // @Num-reference-Reason, ,
        public decimal? gb_num_reason { get; set; }
        // @Num-banktobank-Infor, ,
        public decimal? gb_num_bank_to_bank { get; set; }
        // @Num-Charges, ,
        public decimal? gb_num_charges { get; set; }
        // @Total-Number, , Cantidad de Lineas de Texto,
        public decimal? gb_total_number { get; set; }
        // @Text-Lines, ,
        public string gb_text_line { get; set; }
        /// <summary>
        /// Holds a second text-line value that has no counterpart in the fixed-layout DTO.
        /// </summary>
        public string gb_text_line2 { get; set; }
        /// <summary>
        /// cdg_producto and cdg_idrequest_comex are not part of the record fields above them.
        /// </summary>
        public string cdg_producto { get; set; }
        public long? cdg_idrequest_comex { get; set; }
    }
}
