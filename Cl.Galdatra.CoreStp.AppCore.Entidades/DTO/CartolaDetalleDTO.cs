/*
 * Holds a decimal row count and an error text as settable properties.
 */
namespace Cl.Galdatra.CoreStp.AppCore.Entidades.DTO
{
    public class CartolaDetalleDTO
    {
        public decimal rowcount { get; set; }

        public string error { get; set; }
    }
}
