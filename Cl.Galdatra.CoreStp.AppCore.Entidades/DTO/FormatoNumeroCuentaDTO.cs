/*
 * Splits an account number into fixed-width pieces and rebuilds it in two layouts.
 */
namespace Cl.Galdatra.CoreStp.AppCore.Entidades.DTO
{
    public class FormatoNumeroCuentaDTO
    {
        public string numeroCuentaCompleto { get; set; }

        public string dato1 { get; set; }

        public string index { get; set; }

        public string baseNumber { get; set; }

        public string correlativo { get; set; }

        public string dv { get; set; }

        /// <summary>
        /// Left-pads to 11 characters and slices them 1+1+6+2+1. A null input throws; longer input
        /// is not trimmed, so the pieces come from its first 11 characters while FlexCube returns
        /// all of it.
        /// </summary>
        public FormatoNumeroCuentaDTO(string numeroCuentaEntrada)
        {
            numeroCuentaCompleto = numeroCuentaEntrada.PadLeft(11, '0');
            dato1 = numeroCuentaCompleto.Substring(0, 1);
            index = numeroCuentaCompleto.Substring(1, 1);
            baseNumber = numeroCuentaCompleto.Substring(2, 6);
            correlativo = numeroCuentaCompleto.Substring(8, 2);
            dv = numeroCuentaCompleto.Substring(10, 1);
        }

        public string FlexCube()
        {
            return numeroCuentaCompleto;
        }

        /// <summary>
        /// Moves index after baseNumber: 12345678901 gives dato1 1, index 2, baseNumber 345678,
        /// correlativo 90 and dv 1, so Interno returns 13456782901.
        /// </summary>
        public string Interno()
        {
            return dato1 + baseNumber + index + correlativo + dv;
        }
    }
}
