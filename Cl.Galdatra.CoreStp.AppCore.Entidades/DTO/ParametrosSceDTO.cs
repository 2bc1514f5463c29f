/*
 * Carries an error code plus preset public fields. Every new instance starts with those values,
 * and callers may overwrite them.
 */
namespace Cl.Galdatra.CoreStp.AppCore.Entidades.DTO
{
    public class ParametrosSceDTO
    {
        public string cdgError { get; set; }
        public string CodigoIdProducto = "CVD";
        public string CodigoFuncion = "CVI";
        public int CodigoCct = 753;
        public string CodigoEspecialista = "03";
        public string CodigoProducto = "20";
        public string codigoOficina = "000";
    }
}
