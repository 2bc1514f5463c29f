using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Cl.Galdatra.CoreStp.AppCore.Entidades.DTO
{
    /// <summary>
    /// DTO que contiene la informacion 
    /// </summary>
    public class Mt942InfoAdicionalDTO
    {
        // @Record-Type, , Tipo de registro de información, Solo FT-0071
        [StpMt942Atributo(posicion: 1, largo: 3)]
        public string record_type { get; set; }
        // @Branch-AND-Number, , Portacion valor 0
        [StpMt942Atributo(posicion: 2, largo: 3)]
        public string branch_number { get; set; }
        // @Contract-Reference, , , CALLARIA-XXXXXX
        [StpMt942Atributo(posicion: 3, largo: 10)]
        public string contract_reference { get; set; }
        // @Paying-Party-Account, ,Cuenta de pago Paying-Party-Account, Solo FT-0040
        [StpMt942Atributo(posicion: 4, largo: 11)]
        public string ordering_customer { get; set; }
        // @Act-Hist-Indicator, , Indicador Activo Historico valor A, Solo FT-0064
        [StpMt942Atributo(posicion: 5, largo: 1)]
        public string act_hist_indicator { get; set; }
        // @Input-Date, , Fecha Ingreso valor ddmmyy, Solo FT-0054
        [StpMt942Atributo(posicion: 6, largo: 6)]
        public string input_date1 { get; set; }
        // @Receiver, , Cuenta abono 1 Receiver
        [StpMt942Atributo(posicion: 7, largo: 11)]
        public string receiver { get; set; }
        // @Credit-Entry-Date, , Fecha abono valor , Solo FT-0028
        [StpMt942Atributo(posicion: 8, largo: 6)]
        public string credit_entry_date { get; set; }
        // @Order-Cost-Account, , Cuenta cargo valor ...,
        [StpMt942Atributo(posicion: 9, largo: 11)]
        public string order_cost_account { get; set; }
        // @Receiver-Account, , Cuenta abono0 valor 0, Repite dato 975---8000
        [StpMt942Atributo(posicion: 10, largo: 11)]
        public string receiver_account { get; set; }
        // @Authorization-Stat, , Indicador Pasado o Actuaal valor Z,
        [StpMt942Atributo(posicion: 11, largo: 1)]
        public string authorization_stat { get; set; }
        // @Transac-Type-Code, , Tipo Transaccion valor N, Solo FT-0062
        [StpMt942Atributo(posicion: 12, largo: 1)]
        public string transac_type_code { get; set; }
        // @Exe-Type-Code-Tran, , Ejecucion pago valor N,Solo FT-1022
        [StpMt942Atributo(posicion: 13, largo: 1)]
        public string exe_type_code_tran { get; set; }
        // @Product-Type, , Tipo Producto  valor F,
        [StpMt942Atributo(posicion: 14, largo: 1)]
        public string product_type { get; set; }
        // @Swf-Currency-Code, , Codigo moneda SWIF, Solo FT-0071
        [StpMt942Atributo(posicion: 15, largo: 4)]
        public string swf_currency_code { get; set; }
        // @Currency-Code, , Codigo Moneda
        [StpMt942Atributo(posicion: 16, largo: 3)]
        public string currency_code { get; set; }
        // @Charges-Debit, , Portacion valor ...,
        [StpMt942Atributo(posicion: 17, largo: 11)]
        public string charges_debit { get; set; }
        // @Transfer-Amount, , Monto transaccion,  Solo FT0051
        [StpMt942Atributo(posicion: 18, largo: 17)]
        public string transfer_amount { get; set; }
        // @Sign-Transfer, ,Valor valor D,
        [StpMt942Atributo(posicion: 19, largo: 1)]
        public string sign_transfer { get; set; }
        // @Legal-Vehicle-Code, , Tipo Instrumento valor FT,
        [StpMt942Atributo(posicion: 20, largo: 2)]
        public string legal_vehicle_code { get; set; }
        // @Debit-Value-Date, , Fecha calor de cargo,
        [StpMt942Atributo(posicion: 21, largo: 6)]
        public string debit_value_date { get; set; }
        // @Data-Entry-Date, , Fecha de ingreso
        [StpMt942Atributo(posicion: 22, largo: 6)]
        public string data_entry_date { get; set; }
        // @Credit-Value-Date, , Fecha valor del abono,
        [StpMt942Atributo(posicion: 23, largo: 6)]
        public string credit_value_date { get; set; }
        // @Texto, , Portacion valor ...,
        [StpMt942Atributo(posicion: 24, largo: 24)]
        public string texto { get; set; }
        // @Status, , Estado de la transaccion
        [StpMt942Atributo(posicion: 25, largo: 1)]
        public string status { get; set; }
        // @By-Order-Of, , Clave ordenante de valor ...,
        [StpMt942Atributo(posicion: 26, largo: 35)]
        public string by_order_of { get; set; }
        // @Beneficiary, ,Portacion valor ...,
        [StpMt942Atributo(posicion: 27, largo: 35)]
        public string beneficiary { get; set; }
        // @Last-Inp-Date, , Fecha Ingreso valor ddmmyy, 
        [StpMt942Atributo(posicion: 28, largo: 6)]
        public string last_inp_date { get; set; }
        // @Transfer-Charged, , Cobro de la transaccion, Solo FT-0051
        [StpMt942Atributo(posicion: 29, largo: 1)]
        public string transfer_charged { get; set; }
        // @Operator-ID, , Numero de Operador valor 00x,
        [StpMt942Atributo(posicion: 30, largo: 3)]
        public string operator_id { get; set; }
        // @Input-Date, , Fecha Ingreso valor ddmmyy,
        [StpMt942Atributo(posicion: 31, largo: 6)]
        public string input_date2 { get; set; }
        // @Input-Time, , Hora Ingreso,
        [StpMt942Atributo(posicion: 32, largo: 7)]
        public string input_time { get; set; }
        // @Authorizer-Id, , Autorizador valor 006,
        [StpMt942Atributo(posicion: 33, largo: 3)]
        public string authorizer_id { get; set; }
        // @Authorizer-Time, , Hora Autorizador
        [StpMt942Atributo(posicion: 34, largo: 7)]
        public string authorizer_time { get; set; }
        // @Order-Cust-Account, , Cuenta ordenante
        [StpMt942Atributo(posicion: 35, largo: 11)]
        public string order_cust_account { get; set; }
        // @Input-Date, , Fecha Ingreso valor 00000,
        [StpMt942Atributo(posicion: 36, largo: 5)]
        public string input_date3 { get; set; }
        // @Alpha-Number, , # CITIDESK,
        [StpMt942Atributo(posicion: 37, largo: 12)]
        public string alpha_number { get; set; }
        // @Swf-Currency-Equi, , Codigo moneda SWIF,
        [StpMt942Atributo(posicion: 38, largo: 4)]
        public string swf_currency_equi { get; set; }
        // @Currency-Code-Equi, , Codigo Moneda
        [StpMt942Atributo(posicion: 39, largo: 3)]
        public string currency_code_equi { get; set; }
        // @Equivalent-Amount, , Monto equi., Repite dato 975---8012
        [StpMt942Atributo(posicion: 40, largo: 17)]
        public string equivalent_amount { get; set; }
        // @Signo-Equivalent, , Signo EQUIVALENT valor D
        [StpMt942Atributo(posicion: 41, largo: 1)]
        public string signo_equivalent { get; set; }
        // @Fcy-Exchange-Rate, , Tipo de cambio
        [StpMt942Atributo(posicion: 42, largo: 11)]
        public string fcy_exchange_rate { get; set; }
        // @Receiver-Account2, , Cuenta abono subcampo 2, Solo FT-0051
        [StpMt942Atributo(posicion: 43, largo: 11)]
        public string receiver_account2 { get; set; }
        // @Input-Date, , Fecha Ingreso valor 00000,
        [StpMt942Atributo(posicion: 44, largo: 5)]
        public string input_date4 { get; set; }
        // @Short-Benefic-Bank, , Nombre del BCO,
        [StpMt942Atributo(posicion: 45, largo: 32)]
        public string short_benefic_bank { get; set; }
        // @Alpha-Reference, , Correlativo valor 00000x,
        [StpMt942Atributo(posicion: 46, largo: 24)]
        public string alpha_reference { get; set; }
        // @Lto-Indicator, , Indicador de envio valor S, Solo FT-0062
        [StpMt942Atributo(posicion: 47, largo: 1)]
        public string lto_indicator { get; set; }
        // @Benefi-Account-Num, , Numero de Cuenta,
        [StpMt942Atributo(posicion: 48, largo: 16)]
        public string benefi_account_num { get; set; }
        // @Commission-Rate, , Tasa de comision,
        [StpMt942Atributo(posicion: 49, largo: 9)]
        public string commission_rate { get; set; }
        // @Commission-Amount, ,Monto comision,
        [StpMt942Atributo(posicion: 50, largo: 17)]
        public string commission_amount { get; set; }
        // @Sing-Commssion, ,Signo Commssion valor D,
        [StpMt942Atributo(posicion: 51, largo: 1)]
        public string sing_commssion { get; set; }
        // @Courtage-Rate, , Tasa de Cour...,
        [StpMt942Atributo(posicion: 52, largo: 5)]
        public string courtage_rate { get; set; }
        // @Courtage-Amount, , Monto de courta...,
        [StpMt942Atributo(posicion: 53, largo: 17)]
        public string courtage_amount { get; set; }
        // @Sign-Courtage, , Signo Couartage,
        [StpMt942Atributo(posicion: 54, largo: 1)]
        public string sign_courtage { get; set; }
        // @Postage-Amount, , Monto courir,
        [StpMt942Atributo(posicion: 55, largo: 17)]
        public string postage_amount { get; set; }
        // @Sign-Postage, , Signo Postage,
        [StpMt942Atributo(posicion: 56, largo: 1)]
        public string sign_postage { get; set; }
        // @Swf-Currency-Charg, , Cod moneda SWIF,
        [StpMt942Atributo(posicion: 57, largo: 4)]
        public string swf_currency_charg { get; set; }
        // @Currency-Code-Chan, , Codigo Moneda
        [StpMt942Atributo(posicion: 58, largo: 3)]
        public string currency_code_chan { get; set; }
        // @Chrg-Base-Nbr, , Numero Cuenta Base,
        [StpMt942Atributo(posicion: 59, largo: 11)]
        public string chrg_base_nbr { get; set; }
        // @Short-Charges-Acou, , Nombre Ctas. Portaciones,
        [StpMt942Atributo(posicion: 60, largo: 32)]
        public string short_charges_acou { get; set; }
        // @Reference-Number, , Numero de Referencia,
        [StpMt942Atributo(posicion: 61, largo: 16)]
        public string reference_number { get; set; }
        // @Central-Bank-Code, , Codigo del Banco Pais,
        [StpMt942Atributo(posicion: 62, largo: 11)]
        public string central_bank_code { get; set; }
        // @Num-Order-Customer, ,
        [StpMt942Atributo(posicion: 63, largo: 1)]
        public string num_order_customer { get; set; }
        // @Num-Receiver, ,
        [StpMt942Atributo(posicion: 64, largo: 1)]
        public string num_receiver { get; set; }
        // @Num-Benefi-Bank, ,
        [StpMt942Atributo(posicion: 65, largo: 1)]
        public string num_beneficia_bank { get; set; }
        // @Num-Beneficiary, ,
        [StpMt942Atributo(posicion: 66, largo: 1)]
        public string num_beneficiary { get; set; }
        // @Num-reference-Reason, ,
        [StpMt942Atributo(posicion: 67, largo: 1)]
        public string num_reason { get; set; }
        // @Num-banktobank-Infor, ,
        [StpMt942Atributo(posicion: 68, largo: 1)]
        public string num_bank_to_bank { get; set; }
        // @Num-Charges, ,
        [StpMt942Atributo(posicion: 69, largo: 1)]
        public string num_charges { get; set; }
        // @Total-Number, , Cantidad de Lineas de Texto,
        [StpMt942Atributo(posicion: 70, largo: 2)]
        public string total_number { get; set; }
        // @Text-Lines, ,
        [StpMt942Atributo(posicion: 71, largo: 455)]
        public string text_line { get; set; }
        // @Filler, , Espacios,
        [StpMt942Atributo(posicion: 72, largo: 1)]
        public string filler { get; set; }

        // CAMPOS ADICIONALES INDEXADOS PARA MANTENER MONEDA EXPONENECIAL EN TABLA ORIGINAL

        // @Equivalent-Amount normalizado, Monto equi., Repite dato 975---8012
        public decimal? equivalent_amountTipo{ get; set; }
        // @TransferAmount normalizado, Monto equi., Repite dato 975---8012
        public decimal? transfer_amountTipo { get; set; }

        /// <summary>
        /// Builds one fixed-width record from the fields that carry StpMt942Atributo, each padded
        /// with spaces or cut to its Largo, joined in ascending Posicion order with no separator
        /// between them. The untagged decimal? properties above are left out.
        /// </summary>
        public static string Serializar(Mt942InfoAdicionalDTO dto)
        {
            // Records are concatenated field by field, so a StringBuilder avoids building a new
            // string for each of the 72 pieces.
            var sb = new StringBuilder();

            // The property list is rebuilt through reflection on every call. Nothing here caches
            // it.
            var listaPropiedadesOrdenadas = ObtenerListaPropiedadesOrdenadas();

            foreach (var propiedad in listaPropiedadesOrdenadas)
            {
                // A null property value becomes an empty string in string.Format, so an unset
                // field is all spaces.
                var valorPropiedad = ObtenerValorPropiedad(dto, propiedad.NombrePropiedad);
                // Largo is the field's width: the value is left-aligned in it and whatever passes
                // it is cut, so each field starts where the widths before it end.
                var aFormatear = string.Format("{0,-" + propiedad.Largo.ToString() + "}",valorPropiedad).Substring(0, propiedad.Largo);
                sb.Append(aFormatear);
            }


            return sb.ToString();
        }

        /// <summary>
        /// Maps each tagged public property to its name, Posicion and Largo, and returns the list
        /// sorted by Posicion.
        /// </summary>
        private static List<StpMt942Propiedad> ObtenerListaPropiedadesOrdenadas()
        {
            // Reflects over this type only, so properties of a subclass passed to Serializar are
            // never part of the layout.
            Type t = typeof(Mt942InfoAdicionalDTO);
            //obtains the properties of the class
            PropertyInfo[] piInfo= t.GetProperties();
            var listaPropiedades = new List<StpMt942Propiedad>();
            // For each property write its corresponding attribute/value
            foreach (PropertyInfo pi in piInfo)
            {
                // The inherit flag is true, so attributes declared on an overridden base property
                // are also picked up.
                foreach (var atr in pi.GetCustomAttributes(true))
                {
                    StpMt942Atributo atributo = atr as StpMt942Atributo;
                    // Any attribute that is not StpMt942Atributo is skipped. A property with no
                    // tag never enters the list.
                    if (atributo == null)
                    {
                        continue;
                    }

                    // One entry is added per StpMt942Atributo found on the property.
                    listaPropiedades.Add(new StpMt942Propiedad()
                    {
                        Largo = atributo.Largo,//as this is int we need not convert it into string
                        Posicion = atributo.Posicion,
                        NombrePropiedad = pi.Name
                    });
                }
            }

            // Posicion alone decides field order, whatever order the properties are declared in.
            // OrderBy is stable, so two properties with the same Posicion keep the order returned
            // by GetProperties.
            return listaPropiedades.OrderBy(p => p.Posicion).ToList();
        }

        /// <summary>
        /// Looks the property up by name on the runtime type of src. A null src throws
        /// NullReferenceException.
        /// </summary>
        private static object ObtenerValorPropiedad(object src, string propName)
        {
            // The names come from ObtenerListaPropiedadesOrdenadas on the same type, so
            // GetProperty finds them when src is this DTO.
            return src.GetType().GetProperty(propName).GetValue(src, null);
        }

    }
}
