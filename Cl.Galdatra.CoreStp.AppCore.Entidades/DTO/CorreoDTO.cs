/*
 * Holds two string values, planillaStp and planillaPortal, as settable properties.
 */
namespace Cl.Galdatra.CoreStp.AppCore.Entidades.DTO
{
    public class CorreoDTO
    {
        public string planillaStp { get; set; }

        public string planillaPortal { get; set; }
    }
}
