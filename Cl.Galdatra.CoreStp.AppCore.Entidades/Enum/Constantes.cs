/*
 * Holds the shared enumerations as types nested in one static class, so callers name them as
 * Constantes.Moneda.USD and the like. Each enum is backed by int. A member with no initializer
 * takes the previous value plus one, starting from 0, so an explicit value in the middle shifts
 * every member after it. An unset field of any of these types holds the value 0, so it reads as
 * the member whose value is 0, which is the first member except in EstadoStp.
 */
using System;

namespace Cl.Galdatra.CoreStp.AppCore.Entidades.Enum
{
    public static class Constantes
    {
        #region Enums.Public
        public enum TipoFormatoCuenta : int
        {
            FLEXCUBE,

            INTERNO,
        }

        /// <summary>
        /// Declared without ": int" but still int-backed like the rest, with T0 as 0 and TX as 1.
        /// </summary>
        public enum TiempoEjecucion
        {
            T0,
            TX
        }


        public enum TipoCarta : int
        {
            DEBITO,

            CREDITO,

            COMPRA,

            VENTA,
        }

        public enum DireccionTransaccion : int
        {
            ORIGEN,

            DESTINO,
        }

        public enum CodDh : int
        {
            D,

            H,
        }

        public enum AccionDivisa : int
        {
            I,

            E,

            T,
        }

        public enum Moneda : int
        {
            CLP,

            USD,

            EUR,
        }

        /// <summary>
        /// None is 0 and so is the value of an unset field, All is 1, C is 2 and V is 3.
        /// </summary>
        public enum TipoOperacion : int
        {
            None,

            All,

            C,

            V,
        }

        public enum TipoCov : int
        {
            C,

            V,

            T,
        }

        public enum CanalOperacion : int
        {
            AUTOMATICO,

            VALUTADEAL,

            REINTENTO,
        }

        public enum ConceptoOperacion : int
        {
            None,

            Flujoautomatico,

            Contabilidad,

            Planilla,

            Carta,

            /// <summary>
            /// Manual jumps to 9, so Cargo follows as 10 and Abono as 11. Values 5 through 8 name
            /// no member, and casting one of them gives an unnamed value instead of an error.
            /// </summary>
            Manual = 9,

            Cargo,

            Abono,
        }

        /// <summary>
        /// INICIADA starts at 1, so 0 names no state and an unset EstadoStp is an unnamed value.
        /// PENDIENTE, ERRORENCURSE and FINALIZADA continue on from 6 as 7, 8 and 9.
        /// </summary>
        public enum EstadoStp : int
        {
            INICIADA = 1,

            DUPLICADA = 2,

            DUPLICADACHILEFX = 3,

            VALUTADEAL = 4,

            REINTENTOPORFONDOS = 5,

            ERRORPORSALDO = 6,

            PENDIENTE,

            ERRORENCURSE,

            FINALIZADA,
        }

        /// <summary>
        /// INGRESADA is implicitly 0 and the rest are pinned, which leaves 1 and 5 through 8
        /// without a name.
        /// </summary>
        public enum EstadoChileFx : int
        {
            INGRESADA,

            ENPROCESONI = 2,

            INSTRUIDANI = 3,

            RECHAZADA = 4,

            LIQUIDADA = 9,
        }


        /// <summary>
        /// Counting up from None at 0, Pendiente ends at 7.
        /// </summary>
        public enum EstadoMotorReintento : int
        {
            None = 0,

            Cerrado,

            EnProcesoREST,

            CerradoRest,

            CerradoBatch,

            ErrordeSistema,

            ErroedeOperacion,

            Pendiente,
        }
        public enum EventoMotorReintento : int
        {
            None = 0,

            ValutaDeal,

            ReintentoporSaldo,

            Pendientes,
            Vencidas
        }
        public enum TipoNotificacionEnum : int
        {
            None,

            All,

            RechazoEnPortal,

            ErrorEnServicio,
        }

        public enum MotivoCorreo : int
        {
            None,

            All,

            ErrorSaldo,

            General,
        }

        public enum TipoBanco : int
        {
            NONE,

            ALL,

            CTD,

            CEX,

            YTD,

            YEX,

            CVI,

            GALDATRA,

            BCI,

            FTC,
        }

        public enum TiposHojasContable : int
        {
            NONE,

            ALL,

            CAMBIO11,

            CAMBIO96,

            MONEDANACIONAL,

            MONEDAEXTRANJERA,

            CONV,

            DIVADPTR,

            CONTRAVALOR,

            DIVENCOMEX,

            DIVVEPTR,
        }

        /// <summary>
        /// ALL comes last here, at 11, unlike the neighbouring enums where ALL sits at 1 right
        /// after NONE.
        /// </summary>
        public enum HojasContablesTablon : int
        {
            NONE,

            MCD1,

            MCD2,

            MCD3,

            MCD4,

            MCD5,

            MCD6,

            MCD7,

            MCD8,

            MCD3AEUR,

            MCD3AUSD,

            ALL,
        }

        public enum TipoContabilidad : int
        {
            NONE,

            ALL,

            CLPUSD,

            USDCLP,

            CLPEUR,

            EURCLP,

            USDEUR,

            EURUSD,
        }

        /// <summary>
        /// The usual order is reversed here: All is 0 and so is the value of an unset field, while
        /// None is 1.
        /// </summary>
        public enum Producto : int
        {
            All = 0,

            None = 1,

            CVD = 2,

            OPE = 3,

            OPR = 4,

            TRANS = 5,
        }

        public enum TipoTransaccionContable : int
        {
            Cargo,

            Abono,

            ReversoCargo,

            ReversoAbono,
        }
        #endregion
    }
}
