using static Cl.Galdatra.CoreStp.AppCore.Entidades.Enum.Constantes;

namespace Cl.Galdatra.CoreStp.AppCore.Entidades.DTO
{
    /// <summary>
    /// clase auxiliar para enviar interfaz variable con parametros 
    /// y mas parametros
    /// </summary>
    public class SceCvdFtDTO
    {
        /// <summary>
        /// tipcvd is a string here, while SceCvdDTO.tipcvd is decimal?.
        /// </summary>
        public string tipcvd { get; set; }
        public bool Valida_Iny { get; set; }
    }
}
